using Android.OS;
using Android.Views;

namespace Jalbero.Apk.NobatDarman.Class
{
    /// <summary>
    /// کاشی های صفحه اصلی (بیمار و پزشک)
    /// </summary>
    public class SuperAwesomeCardFragment : Android.Support.V4.App.Fragment
    {
        int _position;
        string _mobile;
        string _ntId;
        int _typ;

        public static SuperAwesomeCardFragment NewInstance(int position, string mobile, string ntId, int typ)
        {
            return new SuperAwesomeCardFragment { _position = position, _mobile = mobile, _ntId = ntId, _typ = typ };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_card, container, false);
        }
    }
}
