using Android.Support.V4.App;

namespace Jalbero.Apk.NobatDarman.Class
{
    /// <summary>
    /// زبانه های صفحه اصلی بیمار: تنها زبانه اول MyPagerAdapter
    /// </summary>
    public class UserPagerAdaptor : MyPagerAdapter
    {
        /// <summary>
        /// A null typ is passed on as 0.
        /// </summary>
        public UserPagerAdaptor(FragmentManager fm, string mobile, string ntId, int? typ) : base(fm, mobile, ntId, typ ?? 0)
        {
        }

        /// <summary>
        /// Only the first tab (the patient page) is shown, so position 1 is never created.
        /// </summary>
        public override int Count
        {
            get
            {
                return 1;
            }
        }
    }
}
