using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Microsoft.AspNet.SignalR.Client;
using NobatWcfService;
using Jalbero.Apk.NobatDarman.Class;
using Jalbero.Apk.NobatDarman.DataHelper;
using Jalbero.Apk.NobatDarman.ReminderActivity;
using Jalbero.Apk.NobatDarman.DataModel;

namespace Jalbero.Apk.NobatDarman
{
    /// <summary>
    /// پایه صفحات برنامه: اتصال سرویس، پایگاه داده و مشخصات کاربر
    /// </summary>
    public class BaseActivity : AppCompatActivity
    {
        /// <summary>
        /// These static fields are shared by all screens; reqonlineDto carries the online request
        /// from one activity to another.
        /// </summary>
        public static HubConnection hubconection;
        public static IHubProxy chatproxy;
        public static reqParaAptDto reqonlineDto;

        public NobatDarmanServiceClient _client;
        public DataBaseHelper db;
        public string ntid;
        public string mobile;

        /// <summary>
        /// A subclass overrides this to have its layout set in OnCreate. Zero means the subclass
        /// sets the layout itself.
        /// </summary>
        protected virtual int LayoutResource => 0;

        protected TextView HeaderText => FindViewById<TextView>(Resource.Id.lblHeader);

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (LayoutResource != 0)
                SetContentView(LayoutResource);

            db = new DataBaseHelper(FileAccessHelper.GetLocalFilePath("Britevel.db"));
            // Every screen reads ntId and mobile from its intent. Open forwards both, so they
            // survive navigation between screens.
            ntid = Intent.GetStringExtra("ntId");
            mobile = Intent.GetStringExtra("mobile");
            _client = new NobatDarmanServiceClient(BaseDoctor.CreateBasicHttp(), BaseDoctor.EndPoint);
            // _typ changes only when the extra is present, so a value set by an earlier screen
            // carries over otherwise.
            if (Intent.HasExtra("typ"))
                BaseDoctor._typ = Intent.GetIntExtra("typ", 0);
        }

        public bool IsValidNatinalCode(string natinalCode)
        {
            // Delegates to the static validator on MainActivity so all screens share one rule.
            return MainActivity.IsValidNatinalCode(natinalCode);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.home_menu, menu);
            return true;
        }

        /// <summary>
        /// منوی صفحات: صفحه اصلی، ویرایش اطلاعات، اعضای خانواده، یادآور دارو، غیر فعال سازی و خروج از حساب کاربری
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.action_Home:
                    Open(typeof(HomeActivity2));
                    return true;
                case Resource.Id.btnEdit:
                    Open(typeof(RegisterActivity), "isEdit", "true");
                    return true;
                case Resource.Id.btnAddMember:
                    Open(typeof(IntroducingMembersActivity));
                    return true;
                case Resource.Id.Plus:
                    Open(typeof(MainReminderActivity_Reminder));
                    return true;
                case Resource.Id.Remindertoday:
                    Open(typeof(MyReminderTodayActivity_Reminder));
                    return true;
                case Resource.Id.MyProgram:
                    Open(typeof(StartMyProgramActivity_Reminder));
                    return true;
                case Resource.Id.Report:
                    Open(typeof(ReportActivity_Reminder));
                    return true;
                case Resource.Id.Setting:
                    Open(typeof(SettingActivity_Reminder));
                    return true;
                case Resource.Id.btnDeActive:
                    // Uses its own client so the handler stays local. Only an exact "success"
                    // result signs out; an error, cancellation or any other text shows a toast.
                    var client = new NobatDarmanServiceClient(BaseDoctor.CreateBasicHttp(), BaseDoctor.EndPoint);
                    client.DeactiveUserAccountCompleted += (s, e) =>
                    {
                        if (e.Error != null || e.Cancelled || e.Result != "success")
                        {
                            ToastNotification.ToastNoti(this, "خطا در غیر فعال سازی کاربر");
                            return;
                        }
                        SignOut();
                    };
                    client.DeactiveUserAccountAsync(ntid, MainActivity.ser, MainActivity.model, MainActivity.brand);
                    return true;
                case Resource.Id.btnSignOut:
                    SignOut();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// باز کردن صفحه با کد ملی و موبایل کاربر
        /// </summary>
        void Open(System.Type screen, string extra = null, string value = null)
        {
            var intent = new Intent(this, screen);
            intent.PutExtra("ntId", ntid);
            intent.PutExtra("mobile", mobile);
            if (extra != null)
                intent.PutExtra(extra, value);
            StartActivity(intent);
        }

        /// <summary>
        /// خروج از حساب کاربری: در اجرای بعدی فرم ورود نمایش داده می شود
        /// </summary>
        void SignOut()
        {
            // Stores the state that makes the next launch show the login form.
            db.UpdateState(true);
            var login = new Intent(this, typeof(MainActivity));
            // NewTask with ClearTask empties the back stack, so Back cannot return to signed-in
            // screens.
            login.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            StartActivity(login);
            Finish();
        }
    }
}
