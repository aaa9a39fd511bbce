/*
 * Supplies two pages titled from Titles, each built by SuperAwesomeCardFragment.NewInstance with
 * its position and the mobile, national id and type values passed in at construction.
 */
using Android.Support.V4.App;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Jalbero.Apk.NobatDarman.Class
{
    public class MyPagerAdapter : FragmentPagerAdapter
    {
       readonly string[] Titles ={"صفحه اصلی", "صفحه پزشک"};
        string _mobile;
        string _ntId;
        int _typ;
        /// <summary>
        /// typ must have a value; reading Value on a null int? throws InvalidOperationException.
        /// </summary>
        public MyPagerAdapter(FragmentManager fm,string mobile,string ntId,int? typ) : base(fm)
        {
            _ntId = ntId;
            _mobile = mobile;
            _typ = typ.Value;
        }
        
        public override ICharSequence GetPageTitleFormatted(int position)
        {
            return new Java.Lang.String(Titles[position]);
        }
      
        public override int Count
        {
            get
            {
                // The page count follows the title array, so each title added becomes one more
                // page.
                return Titles.Length;
            }
        }

        public override Android.Support.V4.App.Fragment GetItem(int position)
        {
            return SuperAwesomeCardFragment.NewInstance(position,_mobile,_ntId,_typ);
        }
      
    }
}
