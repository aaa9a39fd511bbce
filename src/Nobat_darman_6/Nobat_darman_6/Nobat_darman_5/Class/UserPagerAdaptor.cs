using Android.Support.V4.App;
using Java.Lang;

namespace Jalbero.Apk.NobatDarman.Class
{
    /// <summary>
    /// زبانه های صفحه اصلی بیمار
    /// </summary>
    public class UserPagerAdaptor : FragmentPagerAdapter
    {
        readonly string[] Titles = { "صفحه اصلی" };
        string _mobile;
        string _ntId;
        int _typ;
        public UserPagerAdaptor(FragmentManager fm, string mobile, string ntId, int? typ) : base(fm)
        {
            _ntId = ntId;
            _mobile = mobile;
            _typ = typ.GetValueOrDefault();
        }

        public override ICharSequence GetPageTitleFormatted(int position)
        {
            return new Java.Lang.String(Titles[position]);
        }

        public override int Count
        {
            get
            {
                return Titles.Length;
            }
        }

        public override Android.Support.V4.App.Fragment GetItem(int position)
        {
            return SuperAwesomeCardFragment.NewInstance(position, _mobile, _ntId, _typ);
        }
    }
}
