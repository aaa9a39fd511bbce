using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using Microsoft.AspNet.SignalR.Client;
using NobatWcfService;
using Jalbero.Apk.NobatDarman.DataHelper;
using Jalbero.Apk.NobatDarman.DataModel;

namespace Jalbero.Apk.NobatDarman
{
    /// <summary>
    /// پایه صفحات برنامه: اتصال سرویس، پایگاه داده و مشخصات کاربر
    /// </summary>
    public class BaseActivity : AppCompatActivity
    {
        public static HubConnection hubconection;
        public static IHubProxy chatproxy;
        public static reqParaAptDto reqonlineDto;

        public NobatDarmanServiceClient _client;
        public DataBaseHelper db;
        public string ntid;
        public string mobile;

        protected virtual int LayoutResource => 0;

        protected TextView HeaderText => FindViewById<TextView>(Resource.Id.lblHeader);

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (LayoutResource != 0)
                SetContentView(LayoutResource);

            db = new DataBaseHelper(FileAccessHelper.GetLocalFilePath("Britevel.db"));
            ntid = Intent.GetStringExtra("ntId");
            mobile = Intent.GetStringExtra("mobile");
            _client = new NobatDarmanServiceClient(BaseDoctor.CreateBasicHttp(), BaseDoctor.EndPoint);
            if (Intent.HasExtra("typ"))
                BaseDoctor._typ = Intent.GetIntExtra("typ", 0);
        }

        public bool IsValidNatinalCode(string natinalCode)
        {
            return MainActivity.IsValidNatinalCode(natinalCode);
        }
    }
}
