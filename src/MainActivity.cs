using System;
using System.Collections.Generic;
using System.Net;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Gms.Common;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Support.V4.Graphics.Drawable;
using Android.Telephony;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Views.Animations;
using Android.Webkit;
using Android.Widget;
using Firebase.Iid;
using Java.Lang;
using Java.Net;
using Newtonsoft.Json;
using Plugin.FilePicker.Abstractions;
using Jalbero.Apk.NobatDarman.Class;
using Jalbero.Apk.NobatDarman.DataHelper;
using Jalbero.Apk.NobatDarman.DataModel;
using NobatWcfService;
using Console = System.Console;
using Exception = System.Exception;
using IOException = System.IO.IOException;
using Math = System.Math;
using String = System.String;
using StringBuilder = System.Text.StringBuilder;
using Object = Java.Lang.Object;
using TimeoutException = System.TimeoutException;
using MalformedURLException = Java.Net.MalformedURLException;
using Android.Net;
using Plugin.DownloadManager;

namespace Jalbero.Apk.NobatDarman
{
    /// <summary>
    /// Launcher activity: identifies the device, checks registration with the service, and hands
    /// over to HomeActivity or RegisterActivity.
    /// </summary>
    [Activity(Label = "هستا", MainLauncher = true, Icon = "@drawable/icon", ScreenOrientation = ScreenOrientation.Portrait)]
    
    public class MainActivity : Activity
    {
        private void InitDownloadManager()
        {
            var downloadManager = (DownloadManagerImplementation)CrossDownloadManager.Current;
            downloadManager.IsVisibleInDownloadsUi = true;
        }

        public static readonly EndpointAddress EndPoint = new EndpointAddress(Constants.Address("http://203.0.113.10:2254/NobatDarmanService.svc"));

        bool isShow = false;
        bool isShowBirth = false;
        private ProgressDialog mDialog;
        private ProgressDialog dlwDialog = null;
        bool isTuchBirth;
        public DataBaseHelper db;
        EditText txtBirth;
        EditText txtNatinalCode;
        private List<string> BirthDayDetail;
        string versionNum;

        /// <summary>
        /// The notification channel created below uses this id.
        /// </summary>
        internal static readonly string CHANNEL_ID = "my_notification_channel";
        internal static readonly int NOTIFICATION_ID = 100;

        public static NobatDarmanServiceClient _client;
        public static string ser;
        public static string model;
        public static string brand;
        public static string ntId;
        public static string mobile;

        private string playService;

        private string tokenId;
        private string resValue;
        private string path;

       

        public static string natinalNumber;
        public int type;

        /// <summary>
        /// On launch, the progress dialog stays up while the service calls run. Each completion
        /// handler dismisses it on failure or when it ends the chain.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            var sharePref = GetSharedPreferences(Resources.GetString(Resource.String.shared_path), FileCreationMode.Private);
            // The stored notification count is reset to zero on every launch.
            sharePref.Edit().PutInt("notification_count", 0).Commit();

            SetContentView(Resource.Layout.Main);

            IsPlayServicesAvailable();

            versionNum = Application.Context.ApplicationContext.PackageManager.GetPackageInfo(Application.Context.ApplicationContext.PackageName, 0).VersionName;


            // When Build.Serial reports "unknown", the Android id stands in for it. The service
            // receives ser as the device identifier.
            ser = Android.OS.Build.Serial;
            if (ser == "unknown")
            {
                ser = Android.Provider.Settings.Secure.GetString(Android.App.Application.Context.ContentResolver, Android.Provider.Settings.Secure.AndroidId);
            }
            model = Android.OS.Build.Model;
            brand = Android.OS.Build.Brand;

            var tel = (TelephonyManager)GetSystemService(TelephonyService);

            txtNatinalCode = FindViewById<EditText>(Resource.Id.tbx_natinalNo);
            txtBirth = FindViewById<EditText>(Resource.Id.tbx_birth);
            txtNatinalCode.CustomSelectionActionModeCallback = new CallBackAction();
            txtBirth.CustomSelectionActionModeCallback = new CallBackAction();

            mDialog = new ProgressDialog(this);
            mDialog.SetMessage("لطفا منتظر بمانید...");
            mDialog.SetCancelable(false);
            mDialog.Show();

            // The local store is created before the service client, because the completion
            // handlers read and write it.
            db = new DataBaseHelper(FileAccessHelper.GetLocalFilePath("Britevel.db"));
            db.TableUserInfoExists();

            InitializeNobatDarmanSvcClient();

            var txtError = FindViewById<TextView>(Resource.Id.txtError);
            var txtBirthError = FindViewById<TextView>(Resource.Id.txtBirthError);

            // Touch and focus both open the date dialog. isTuchBirth keeps them from opening it
            // twice.
            txtBirth.Touch += TxtBirthDayTouch;
            txtBirth.FocusChange += focusChange;
            var imm = this.GetSystemService(Context.InputMethodService) as InputMethodManager;
            imm?.HideSoftInputFromWindow(txtBirth.WindowToken, 0);

            // isShowBirth makes the fade-in run only on the change from empty to non-empty, not on
            // every keystroke.
            txtBirth.TextChanged += (a, e) =>
            {
                TextView lableBirth = FindViewById<TextView>(Resource.Id.lbl_birth);


                if (!string.IsNullOrEmpty(txtBirth.Text))
                {
                    if (!isShowBirth)
                    {
                        isShowBirth = true;
                        Animation animation = AnimationUtils.LoadAnimation(this, Resource.Animation.abc_fade_in);
                        animation.Reset();
                        lableBirth.ClearAnimation();
                        lableBirth.StartAnimation(animation);
                        lableBirth.Visibility = ViewStates.Visible;

                        var background = DrawableCompat.Wrap(txtBirth.Background);
                        DrawableCompat.SetTintList(background, ColorStateList.ValueOf(Color.White));
                        txtBirth.SetBackgroundDrawable(background);

                        txtBirthError.Visibility = ViewStates.Invisible;
                    }
                }
                else
                {
                    lableBirth.ClearAnimation();
                    lableBirth.Visibility = ViewStates.Invisible;
                    isShowBirth = false;
                }

            };

            txtNatinalCode.TextChanged += (a, e) =>
            {
                TextView lable = FindViewById<TextView>(Resource.Id.lbl_natinalNo);


                if (!string.IsNullOrEmpty(txtNatinalCode.Text))
                {
                    if (!isShow)
                    {
                        isShow = true;
                        Animation animation = AnimationUtils.LoadAnimation(this, Resource.Animation.abc_fade_in);
                        animation.Reset();
                        lable.ClearAnimation();
                        lable.StartAnimation(animation);
                        lable.Visibility = ViewStates.Visible;

                        var background = DrawableCompat.Wrap(txtNatinalCode.Background);
                        DrawableCompat.SetTintList(background, ColorStateList.ValueOf(Color.White));
                        txtNatinalCode.SetBackgroundDrawable(background);

                        txtError.Visibility = ViewStates.Invisible;
                    }
                }
                else
                {
                    lable.ClearAnimation();
                    lable.Visibility = ViewStates.Invisible;
                    isShow = false;
                }

            };

             // Submit validates the birth date and the national code independently, so both errors
             // can show at once.
             FindViewById<Button>(Resource.Id.btn_sendTlp).Click += delegate
             {

                 // The progress dialog is shown first and dismissed on validation failure.
                 // Otherwise a completion handler or the internet dialog dismisses it.
                 mDialog.Show();
                 var objForm = true;
                 if (string.IsNullOrEmpty(txtBirth.Text) || string.IsNullOrWhiteSpace(txtBirth.Text))
                 {
                     txtBirthError.Text = "تاریخ تولد اجباری است";
                     var background = DrawableCompat.Wrap(txtBirth.Background);
                     DrawableCompat.SetTintList(background, ColorStateList.ValueOf(Color.ParseColor("#e8761a")));
                     txtBirth.SetBackgroundDrawable(background);
                     txtBirthError.Visibility = ViewStates.Visible;

                     RotateAnimation anim = (RotateAnimation)AnimationUtils.LoadAnimation(this, Resource.Animation.shake);
                     txtBirth.StartAnimation(anim);
                     txtBirthError.StartAnimation(anim);
                     objForm = false;
                 }
                 else if (txtBirth.Length() < 8)
                 {
                     txtBirthError.Text = "تاریخ صحیح را انتخاب نمایید";
                     var background = DrawableCompat.Wrap(txtBirth.Background);
                     DrawableCompat.SetTintList(background, ColorStateList.ValueOf(Color.ParseColor("#e8761a")));
                     txtBirth.SetBackgroundDrawable(background);
                     txtBirthError.Visibility = ViewStates.Visible;

                     RotateAnimation anim = (RotateAnimation)AnimationUtils.LoadAnimation(this, Resource.Animation.shake);
                     txtBirth.StartAnimation(anim);
                     txtBirthError.StartAnimation(anim);
                     objForm = false;
                 }

                 if (string.IsNullOrEmpty(txtNatinalCode.Text))
                 {
                     txtError.Text = "کد ملی نمی تواند خالی باشد";
                     var background = DrawableCompat.Wrap(txtNatinalCode.Background);
                     DrawableCompat.SetTintList(background, ColorStateList.ValueOf(Color.ParseColor("#e8761a")));
                     txtNatinalCode.SetBackgroundDrawable(background);

                     txtError.Visibility = ViewStates.Visible;

                     EditText txtNatinalNo = FindViewById<EditText>(Resource.Id.tbx_natinalNo);

                     RotateAnimation anim = (RotateAnimation)AnimationUtils.LoadAnimation(this, Resource.Animation.shake);
                     txtNatinalNo.StartAnimation(anim);
                     txtError.StartAnimation(anim);
                     objForm = false;
                 }
                 else if (!IsValidNatinalCode(txtNatinalCode.Text))
                 {
                     txtError.Text = "کد ملی وارد شده معتبر نمی باشد";
                     var background = DrawableCompat.Wrap(txtNatinalCode.Background);
                     DrawableCompat.SetTintList(background, ColorStateList.ValueOf(Color.ParseColor("#e8761a")));
                     txtNatinalCode.SetBackgroundDrawable(background);

                     txtError.Visibility = ViewStates.Visible;

                     EditText txtNatinalNo = FindViewById<EditText>(Resource.Id.tbx_natinalNo);

                     RotateAnimation anim = (RotateAnimation)AnimationUtils.LoadAnimation(this, Resource.Animation.shake);
                     txtNatinalNo.StartAnimation(anim);
                     txtError.StartAnimation(anim);
                     objForm = false;
                 }


                 if (objForm)
                 {
                     if (!isOnline())
                     {
                         // No dismiss here: OnDialogClosed dismisses the progress dialog when the
                         // internet dialog closes.
                         showInternetDialog();
                         return;
                     }
                     _client.checkRegisterInfo2Async(txtNatinalCode.Text, txtBirth.Text, ser, model, brand, tokenId, versionNum);
                 }
                 else
                 {
                     mDialog.Dismiss();
                 }




             };


            // When offline, the startup check is skipped entirely, and the user can only retry
            // through the submit button.
            if (!isOnline())
            {
                showInternetDialog();
                return;
            }
            // This starts the chain checkMobileInfo2, then GetPntAppInfo, LoadMsgTodb,
            // CheckVersionApp and finally HomeActivity.
            _client.checkMobileInfo2Async(ser, model, brand, versionNum);





        }

        /// <summary>
        /// Any dialog already shown under the "dialog" tag is removed first, so the internet and
        /// date dialogs never stack.
        /// </summary>
        private void showInternetDialog()
        {
            var transaction = FragmentManager.BeginTransaction();
            Fragment prev = FragmentManager.FindFragmentByTag("dialog");
            if (prev != null)
                transaction.Remove(prev);
            transaction.AddToBackStack(null);
            var dialog = DialogInternetActivity.NewInstance(null, this);
            dialog.Show(transaction, "dialog");
            dialog.DialogClosed += OnDialogClosed;
        }

        /// <summary>
        /// The birth date comes only from the date dialog, so the soft keyboard is hidden whenever
        /// the field gains focus.
        /// </summary>
        private void focusChange(object sender, View.FocusChangeEventArgs e)
        {
            if (e.HasFocus)
            {
                var imm = this.GetSystemService(Context.InputMethodService) as InputMethodManager;
                imm?.HideSoftInputFromWindow(txtBirth.WindowToken, 0);
                if (!isTuchBirth)
                {
                    ShowBirthDayDialog();
                }
            }
        }

        private void TxtBirthDayTouch(object sender, EventArgs e)
        {
            if (!isTuchBirth)
            {
                ShowBirthDayDialog();
            }
        }

        /// <summary>
        /// isTuchBirth is set here and cleared in OnDialogDayClosed, while the date dialog is open.
        /// </summary>
        private void ShowBirthDayDialog()
        {
            var transaction = FragmentManager.BeginTransaction();
            Fragment prev = FragmentManager.FindFragmentByTag("dialog");
            if (prev != null)
                transaction.Remove(prev);
            transaction.AddToBackStack(null);

            // The first open defaults to today's Persian date as year, month, day strings in that
            // order. Later opens start from the last picked values.
            if (BirthDayDetail == null)
            {
                var PC = new PersianCalendar();
                BirthDayDetail = new List<string>();
                BirthDayDetail.Add(PC.GetYear(DateTime.Now).ToString());
                BirthDayDetail.Add(PC.GetMonth(DateTime.Now).ToString());
                BirthDayDetail.Add(PC.GetDayOfMonth(DateTime.Now).ToString());
            }

            var dialog = DialogDate.NewInstance(null, this, this, BirthDayDetail);
            dialog.Show(transaction, "dialog");
            dialog.DialogDayClosed += OnDialogDayClosed;
            isTuchBirth = true;
        }

        /// <summary>
        /// A cancelled dialog or empty result clears the field but keeps the previously picked
        /// BirthDayDetail.
        /// </summary>
        private void OnDialogDayClosed(object sender, DialogEventArgs e)
        {
            var txtBirth = FindViewById<EditText>(Resource.Id.tbx_birth);
            if (string.IsNullOrEmpty(e.ReturnStrValue) || string.IsNullOrWhiteSpace(e.ReturnStrValue) || !e.ReturnValue)
            {
                txtBirth.Text = "";
            }
            else
            {
                txtBirth.Text = e.ReturnStrValue;
                BirthDayDetail = e.BirthDayValues;
            }
            isTuchBirth = false;
        }

        private void OnDialogClosed(object sender, DialogEventArgs e)
        {
            mDialog.Dismiss();
        }

        /// <summary>
        /// This is true if any network is connected or connecting. Connectivity does not mean the
        /// service is reachable.
        /// </summary>
        public bool isOnline()
        {
            ConnectivityManager connectivityManager = (ConnectivityManager)GetSystemService(Context.ConnectivityService);
            NetworkInfo[] netInfo = connectivityManager.GetAllNetworkInfo();

            bool isconnected = false;
            foreach (NetworkInfo ni in netInfo)
            {
                if (ni != null && ni.IsConnectedOrConnecting)
                    isconnected = true;
            }

            return isconnected;
        }

        /// <summary>
        /// Checks the ten-digit national code checksum. natinalCode must be non-null and digits
        /// only, because int.Parse throws on any other character.
        /// </summary>
        public static bool IsValidNatinalCode(string natinalCode)
        {

           

            if (natinalCode.Length == 10)
            {
                // Codes made of one repeated digit pass the checksum. For example, 1111111111
                // gives sum 54 and remainder 10, so it expects check digit 11 - 10 = 1. They are
                // rejected explicitly.
                if (natinalCode == "1111111111" || natinalCode == "0000000000" || natinalCode == "2222222222" ||
                    natinalCode == "3333333333" || natinalCode == "4444444444" || natinalCode == "5555555555" ||
                    natinalCode == "6666666666" || natinalCode == "7777777777" || natinalCode == "8888888888" ||
                    natinalCode == "9999999999")
                {
                    return false;
                }
                var controlDigit = int.Parse(natinalCode[9].ToString());
                // The first nine digits are weighted 10 down to 2. For 123456789 the sum is 210.
                var sum = int.Parse(natinalCode[0].ToString()) * 10 + int.Parse(natinalCode[1].ToString()) * 9 +
                           int.Parse(natinalCode[2].ToString()) * 8 + int.Parse(natinalCode[3].ToString()) * 7 +
                           int.Parse(natinalCode[4].ToString()) * 6 + int.Parse(natinalCode[5].ToString()) * 5 +
                           int.Parse(natinalCode[6].ToString()) * 4 + int.Parse(natinalCode[7].ToString()) * 3 +
                           int.Parse(natinalCode[8].ToString()) * 2;
                // sum / 11 is integer division, so the truncation is a no-op and remainder equals
                // sum % 11. For 210 that is 1.
                var quotient = (decimal)(sum / 11);
                var remainder = (decimal)(sum) - (Math.Truncate(quotient) * 11);
                // A remainder below 2 must equal the check digit, and any other remainder r needs
                // check digit 11 - r. So 1234567891 passes.
                if ((remainder == 0 && remainder == controlDigit) || ((remainder == 1 && controlDigit == 1) || ((remainder > 1 && (decimal)controlDigit == 11 - remainder))))
                {
                    return true;
                }
                return false;

            }
            return false;
        }

        /// <summary>
        /// All completion handlers are attached once here. The client is static, and later
        /// activities reach it through MainActivity._client.
        /// </summary>
        private void InitializeNobatDarmanSvcClient()
        {
            _client = new NobatDarmanServiceClient(CreateBasicHttp(), EndPoint);
            _client.checkMobileInfo2Completed += checkMobileInfoCompleted;
            _client.checkRegisterInfo2Completed += checkRegisterInfoCompleted;
            _client.GetPntAppInfoCompleted += GetPntAppInfoCompleted;
            _client.LoadMsgTodbCompleted += LoadMsgTodbCompleted;
            _client.ActiveUserAccountCompleted += ActiveUserAccountCompleted;
            _client.GetMobileTokenCompleted += GetMobileTokenCompleted;
            _client.CheckVersionAppCompleted += CheckVersionAppCompleted;
        }

        /// <summary>
        /// Final step of the startup chain: a newer server major version shows a blocking update
        /// prompt, otherwise HomeActivity opens.
        /// </summary>
        private void CheckVersionAppCompleted(object sender, CheckVersionAppCompletedEventArgs e)
        {
            
            try
            {
                var msg = string.Empty;
                int verNum = 0;
                // The server reports a version of 0 as a failure.
                if (e.Error != null)
                    msg = e.Error.Message;
                else if (e.Cancelled)
                    msg = "Request was cancelled.";
                else if (e.Result == 0)
                    msg = "خطا در طبیق ورژن";
                else verNum = e.Result;

                // The UI is touched only inside RunOnUiThread, because this handler is not assumed
                // to run on the main thread.
                RunOnUiThread(() =>
                {
                    if (!string.IsNullOrEmpty(msg))
                    {
                        ToastNotification.ToastNoti(this, "checkVersion error");
                        mDialog.Dismiss();
                        return;
                    }

                    //مقایسه برنامه با تغییرات جدید
                    var localVersion = int.Parse(Application.Context.ApplicationContext.PackageManager
                        .GetPackageInfo(Application.Context.ApplicationContext.PackageName, 0)
                        .VersionName.Split('.')[0], CultureInfo.InvariantCulture);

                    // Only the major part of VersionName is compared. For "3.4.1", localVersion is
                    // 3 and minor updates never trigger the prompt.
                    if (localVersion < verNum)
                    {
                        this.InitDownloadManager();
                        AlertDialog.Builder builderz = new AlertDialog.Builder(this);
                        builderz.SetMessage("لطفا از طریق لینک زیر نسخه موبایل اپلیکیشن خود را به روز رسانی نمایید");
                        builderz.SetIcon(Resource.Drawable.calculator);
                        builderz.SetPositiveButton("به روزرسانی", (senderAlert, args) =>
                        {
                            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://drive.google.com/file/d/EXAMPLE_FILE_ID/view?usp=sharing"));
                            intent.AddFlags(ActivityFlags.NewTask);
                            Application.Context.StartActivity(intent);
                        });
                        builderz.SetCancelable(false);
                        builderz.Show();
                    }
                    else
                    {
                        Intent intent = new Intent(this, typeof(HomeActivity));
                        intent.PutExtra("ntId", ntId);
                        intent.PutExtra("mobile", mobile);
                        intent.PutExtra("typ", type);
                        this.StartActivity(intent);
                    }

                });
            }
            catch (Exception error)
            {
            }

        }

        /// <summary>
        /// Open market to app update
        /// به روز رسانی برنامه از طریق بازار
        /// </summary>
        private void OpenMarket()
        {
            // Opens the store app by package. If that app is not installed, it falls back to the
            // store's web page.
            try
            {
                String packageName = Application.Context.PackageName;
                Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("bazaar://details?id=" + packageName));
                intent.SetPackage("com.farsitel.bazaar");
                intent.AddFlags(ActivityFlags.NewTask);
                Application.Context.StartActivity(intent);
            }
            catch (ActivityNotFoundException anfe)
            {

                Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://cafebazaar.ir/app/jalbero.Apk.NobatDarman"));
                intent.AddFlags(ActivityFlags.NewTask);
                Application.Context.StartActivity(intent);
            }
        }

        private void DownllowdMangerCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            try
            {
                var intent = new Intent(Intent.ActionInstallPackage);
                if ((int)Build.VERSION.SdkInt >= 24)
                {

                    this.dlwDialog.Dismiss();
                    Android.Net.Uri apkUri = FileProvider.GetUriForFile(this.ApplicationContext, this.ApplicationContext.PackageName + ".provider", new Java.IO.File(path));
                    intent.AddFlags(ActivityFlags.GrantReadUriPermission);
                    intent.AddFlags(ActivityFlags.GrantWriteUriPermission);
                    intent.AddFlags(ActivityFlags.GrantPersistableUriPermission);
                    intent.SetDataAndType(apkUri, "application/vnd.android.package-archive");
                }
                else
                {
                    intent.SetDataAndType(Android.Net.Uri.FromFile(new Java.IO.File(path)), "application/vnd.android.package-archive");
                    
                }

                this.StartActivity(intent);

            }
            catch (Exception error)
            {
               
            }
          
        }

        /// <summary>
        /// The result lists the tokens of devices the user registered before. The activation code
        /// goes to those devices, not to this one.
        /// </summary>
        private void GetMobileTokenCompleted(object sender, GetMobileTokenCompletedEventArgs e)
        {
            try
            {
                string msg = null; 
                string msgActiveUser = "آیا مایل به فعال سازی این کاربر میباشید؟";
                string[] tokenList = null;
                if (e.Error != null)
                    msg = e.Error.Message;
                else if (e.Cancelled)
                    msg = "Request was cancelled.";
                else if (e.Result != null)
                    tokenList = e.Result;

                RunOnUiThread(() =>
                {
                    if (!string.IsNullOrEmpty(msg))
                    {
                        AlertDialog.Builder builderz = new AlertDialog.Builder(this);
                        builderz.SetMessage(msg);
                        builderz.SetIcon(Resource.Drawable.calculator);
                        builderz.SetPositiveButton("تایید", (senderAlert, args) =>
                        {

                        });
                        builderz.SetCancelable(false);
                        builderz.Show();
                        mDialog.Dismiss();
                        return;
                    }

                    if (tokenList != null && tokenList.Length > 0)
                    {
                        // Sending the codes is blocking network I/O, so it runs off the UI thread.
                        // Any failure comes back as a toast.
                        Task.Run(() =>
                        {
                            try
                            {
                                SendNotificationVerifyCode(msgActiveUser, tokenList);
                            }
                            catch (Exception ex)
                            {
                                RunOnUiThread(() =>
                                {
                                    ToastNotification.ToastNoti(this, ex.Message);
                                    mDialog.Dismiss();
                                });
                            }
                        });
                    }
                    else
                    {
                        // بدون دستگاه دیگری برای دریافت کد، فعال سازی ممکن نیست
                        AlertDialog.Builder builderz = new AlertDialog.Builder(this);
                        builderz.SetMessage("امکان ارسال کد فعال سازی به دستگاه قبلی شما وجود ندارد.");
                        builderz.SetIcon(Resource.Drawable.calculator);
                        builderz.SetPositiveButton("تایید", (senderAlert, args) =>
                        {
                            mDialog.Dismiss();
                        });

                        builderz.SetCancelable(false);
                        builderz.Show();
                    }
                });
            }
            catch (Exception)
            { throw; }
        }

        /// <summary>
        /// Returns a value in [min, max). max itself is never returned.
        /// </summary>
        private static int NextSecureNumber(int min, int max)
        {
            var bytes = new byte[4];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            // For min 1000 and max 9999, the random value is reduced modulo 8999, giving 1000 to
            // 9998.
            return min + (int)(BitConverter.ToUInt32(bytes, 0) % (uint)(max - min));
        }

        /// <summary>
        /// Sends the same code to every token, one request each, then asks the user to type it in.
        /// </summary>
        private void SendNotificationVerifyCode(string msgActiveUser, string[] tokenList)
        {

            int minCode = 1000;
            int maxCode = 9999;
            var num = NextSecureNumber(minCode, maxCode);

            foreach (var item in tokenList)
            {
                WebRequest tRequest = WebRequest.Create(Constants.Address("https://fcm.googleapis.com/fcm/send"));
                tRequest.Method = "post";
                tRequest.ContentType = "application/json";



                // The code travels as a data message with an encrypted body, so it is not
                // displayed as a system notification.
                var objNotification = JsonConvert.SerializeObject(
                    new { to = item, data = new { title = "کد تایید", body = EncryptText.Encrypt256("کد فعال سازی شما " + num + " می باشد"), priority = 1001 } });


                var serverKey = "YOUR_FCM_SERVER_KEY";
                var senderId = "YOUR_FCM_SENDER_ID";
                byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(objNotification);

                tRequest.Headers.Clear();
                tRequest.Headers.Add(string.Format("Authorization: key={0}", serverKey));
                tRequest.Headers.Add(string.Format("Sender: id={0}", senderId));
                tRequest.ContentLength = byteArray.Length;
                tRequest.ContentType = "application/json";

                using (var dataStream = tRequest.GetRequestStream())
                {
                    dataStream.Write(byteArray, 0, byteArray.Length);

                    using (var tResponse = tRequest.GetResponse())
                    {
                        using (var dataStreamResponse = tResponse.GetResponseStream())
                        {
                            using (var tReader = new StreamReader(dataStreamResponse))
                            {
                                string sResponseFromServer = tReader.ReadToEnd();
                                var resultado = JsonConvert.DeserializeObject<FCMResponse>(sResponseFromServer);
                                if (resultado.success == 1)
                                {
                                    continue;
                                }
                                else if (resultado.failure == 1)
                                {
                                    continue;
                                }

                            }
                        }
                    }
                }

            }

            // The verify dialog opens only after every token has been sent to, and a failed
            // request throws out before this point.
            RunOnUiThread(() => showVerifyDialog(num));






        }

        /// <summary>
        /// The code stays only in memory. A wrong entry reopens this dialog with the same number.
        /// </summary>
        private void showVerifyDialog(int num)
        {
            AlertDialog.Builder alert = new AlertDialog.Builder(this);
            EditText userInput = new EditText(this);
            var alertMsg = "ثبت کد فعال سازی";
            userInput.InputType = Android.Text.InputTypes.ClassNumber | Android.Text.InputTypes.NumberFlagDecimal;
            

            alert.SetTitle(alertMsg);
            alert.SetMessage("شما قبلا با یک دستگاه دیگر در برنامه ثبت نام کرده اید ، برای دستگاه شما یک کد فعال سازی ارسال گردید ، لطفا کد دریاقتی را وارد نمایید.");
            alert.SetView(userInput);
            
            alert.SetPositiveButton("تایید", (senderAlert, args) =>
            {

                // An empty entry or "0" is treated as giving up, and only the progress dialog is
                // dismissed.
                if (userInput.Text != string.Empty && userInput.Text != "0")
                {
                    if (userInput.Text == num.ToString())
                    {
                        _client.ActiveUserAccountAsync(txtNatinalCode.Text, ser, model, brand);
                    }
                    else
                    {
                        ToastNotification.ToastNoti(this, "کد وارد شده اشتباه است ، دوباره سعی کنید!");
                        showVerifyDialog(num);
                    }
                }
                else
                {
                    mDialog.Dismiss();
                }
                HideKeyboard(userInput);
            }

            );
            alert.SetNegativeButton("انصراف", (senderAlert, args) =>
            {
                HideKeyboard(userInput);
                mDialog.Dismiss();
            }
            );

            alert.Show();
            ShowKeyboard(userInput);
        }

        /// <summary>
        /// After activation succeeds, registration is checked again so the normal login path runs.
        /// </summary>
        private void ActiveUserAccountCompleted(object sender, ActiveUserAccountCompletedEventArgs e)
        {
            try
            {
                string msg = null;
                if (e.Error != null)
                    msg = e.Error.Message;
                else if (e.Cancelled)
                    msg = "Request was cancelled.";
                else if (e.Result != "success")
                    msg = e.Result;

                RunOnUiThread(() =>
                {
                    if (!string.IsNullOrEmpty(msg))
                    {
                        ToastNotification.ToastNoti(this, "!خطا در ورود");
                        mDialog.Dismiss();
                        return;
                    }
                    _client.checkRegisterInfo2Async(txtNatinalCode.Text, txtBirth.Text, ser, model, brand, tokenId, versionNum);


                });
            }
            catch (Exception error)
            {
                ToastNotification.ToastNoti(this, "!خطا در ورود");
            }

        }

        private void UpdateMobileTokenIdCompleted(object sender, UpdateMobileTokenIdCompletedEventArgs e)
        {
            string msg = null;
            if (e.Error != null)
                msg = e.Error.Message;
            else if (e.Cancelled)
                msg = "Request was cancelled.";
            else if (e.Result != "success")
                msg = e.Result;

            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, "UpdateMobileTokenIdCompleted");
                    return;
                }

                Intent intent = new Intent(this, typeof(HomeActivity));
                intent.PutExtra("ntId", ntId);
                intent.PutExtra("mobile", mobile);
                intent.PutExtra("typ", type);
                this.StartActivity(intent);

            });

        }

        /// <summary>
        /// صدا زدن متد دریافت متشخصات بیمار بر اساس کد ملی یا کدبیمه
        /// </summary>
        private void GetPntAppInfoCompleted(object sender, GetPntAppInfoCompletedEventArgs e)
        {
            // The result carries the mobile and the type that later go to HomeActivity.
            string msg = null;
            if (e.Error != null)
                msg = e.Error.Message;
            else if (e.Cancelled)
                msg = "Request was cancelled.";
            else
            {

                mobile = e.Result.mobile;
                type = e.Result.type;

            }


            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                    mDialog.Dismiss();
                    return;
                }

                // A value of -1 means the local message id could not be read.
                long id = db.GetMessageId(mobile);
                if (id == -1)
                {
                    ToastNotification.ToastNoti(this, "خطا در بارگذاری لیست پیامها");
                    mDialog.Dismiss();
                    return;
                }


                // The id read from the local store goes with the request.
                _client.LoadMsgTodbAsync(mobile, id);

            });

        }





        /// <summary>
        /// Branches on the registration status string from the service. Only msg feeds the dialog
        /// below, and the other branches start the next call or activity directly.
        /// </summary>
        private void checkRegisterInfoCompleted(object sender, checkRegisterInfo2CompletedEventArgs e)
        {
            string msg = null;
            string msgActiveUser = null;
            if (e.Error != null)
                msg = e.Error.Message;
            else if (e.Cancelled)
                msg = "Request was cancelled.";
            else if (e.Result == "canNotLogin")
                msg = "با این گوشی کاربر دیگر در سیستم ثبت نام کرده است امکان اتصال با کاربر دیگر وجود ندارد.";
            else if (e.Result == "HasDeactiveUser")
                msg = "امکان اتصال با اطلاعات این کاربر نمی باشد.اطلاعات کاربر برای این گوشی غیر فعال شد است.";
            else if (e.Result == "CanActive")
            {
                // "CanActive" starts device activation through the tokens of the user's other
                // devices.
                _client.GetMobileTokenAsync(txtNatinalCode.Text, ser, model, brand);
            }
            else if (e.Result == "Login")
            {
                // "Login" stores the national code in both statics before fetching patient info.
                db.UpdateState(false);
                ntId = txtNatinalCode.Text;
                natinalNumber = txtNatinalCode.Text;
                _client.GetPntAppInfoAsync(txtNatinalCode.Text);
            }
            else if (e.Result == "NotRegister")
            {
                mDialog.Dismiss();
                Intent intent = new Intent(this, typeof(RegisterActivity));
                intent.PutExtra("ntId", txtNatinalCode.Text);
                intent.PutExtra("typ", type);
                intent.PutExtra("Birthday", txtBirth.Text);
                intent.PutExtra("isEdit", "false");
                intent.PutExtra("tokenId", tokenId);
                this.StartActivity(intent);
            }
            else if (e.Result == "incorrectBth")
            {
                msg = "تاریخ تولد را به درستی وارد نمایید!";
            }
            RunOnUiThread(() =>
            {

                if (!string.IsNullOrEmpty(msg))
                {
                    AlertDialog.Builder builderz = new AlertDialog.Builder(this);
                    builderz.SetMessage(msg);
                    builderz.SetIcon(Resource.Drawable.calculator);
                    builderz.SetPositiveButton("تایید", (senderAlert, args) =>
                    {

                    });
                    builderz.SetCancelable(false);
                    builderz.Show();
                    mDialog.Dismiss();
                }

                if (!string.IsNullOrEmpty(msgActiveUser))
                {
                    AlertDialog.Builder builderz = new AlertDialog.Builder(this);
                    builderz.SetMessage(msgActiveUser);
                    builderz.SetIcon(Resource.Drawable.calculator);

                    builderz.SetPositiveButton("تایید", (senderAlert, args) =>
                    {
                        _client.ActiveUserAccountAsync(txtNatinalCode.Text, Build.Serial, Build.Model, Build.Brand);
                        GenerateNumber generateNumber = new GenerateNumber();


                    });
                    builderz.SetNegativeButton("خیر", (senderAlert, args) =>
                    {
                        mDialog.Dismiss();
                    });

                    builderz.SetCancelable(false);
                    builderz.Show();
                }
            });
        }

        /// <summary>
        /// GetToken is blocking, which is why callers run this through Task.Run. Any exception ends
        /// the app via FinishAffinity after the message.
        /// </summary>
        private void RefreshTokenId()
        {
            try
            {
                
                var instanceId = FirebaseInstanceId.Instance;
                // This requests a token for the configured sender id. The Token property is read
                // afterwards.
                instanceId.GetToken(GetString(Resource.String.gcm_defaultSenderId), "FCM");

                _client.UpdateMobileTokenIdAsync(
                           natinalNumber,
                       instanceId.Token, ser, model, brand);

                if (instanceId.Token == null)
                {
                    resValue = "token is null";
                    while (instanceId.Token == null)
                    {
                        instanceId = FirebaseInstanceId.Instance;
                        tokenId = instanceId.Token;
                        tokenId = instanceId.Token;
                        if (tokenId != null)
                            resValue = "token get value";
                    }
                }
                else
                {
                    resValue = "token has value";
                    tokenId = instanceId.Token;
                    if (tokenId != null)
                        resValue = "token  has value2";
                }
            }
            catch (Exception ex)
            {
                var msg = ex.Message;
                RunOnUiThread(() =>
                {
                    mDialog.Dismiss();
                    AlertDialog.Builder builderz = new AlertDialog.Builder(this);
                    builderz.SetMessage(
                        string.Format(
                            "امکان اجرا شدن برنامه بر روی گوشی شما به دلیل عدم پشتیبانی از سرویس گوگل وجود ندارد."));
                    builderz.SetIcon(Resource.Drawable.calculator);
                    builderz.SetPositiveButton("تایید",
                        (senderAlert, args) =>
                        {
                            FinishAffinity();
                        });
                    builderz.SetCancelable(false);
                    builderz.Show();
                });
            }

        }

        private void checkMobileInfoCompleted(object sender, checkMobileInfo2CompletedEventArgs e)
        {
            string msg = null;
            // "0" means this device has no registration, and text containing "error" is shown as a
            // message. Any other value is a national code, used unless the user last signed out.
            if (e.Error != null)
                msg = e.Error.Message;
            else if (e.Cancelled)
                msg = "Request was cancelled.";
            else if (e.Result != "0" && !e.Result.Contains("error") && !db.GetLastSignOutSetting())
            {
                ntId = e.Result;
                natinalNumber = e.Result;
                _client.GetPntAppInfoAsync(e.Result);

            }
            else if (e.Result == "0")
            {
                mDialog.Dismiss();

            }
            else if (e.Result.Contains("error"))
            {
                msg = e.Result;
            }
            else
            {
                mDialog.Dismiss();

            }

            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                }
                // The token refresh runs on every outcome, including errors, and runs off the UI
                // thread.
                Task.Run(() =>
                {
                    RefreshTokenId();
                });

            });


        }

        /// <summary>
        /// Stores the received messages locally, then continues with the version check. On an error
        /// or cancel it stops with a toast.
        /// </summary>
        private void LoadMsgTodbCompleted(object sender, LoadMsgTodbCompletedEventArgs e)
        {
            try
            {
                string msg = string.Empty;
                if (e.Error != null)
                    msg = e.Error.Message;
                else if (e.Cancelled)
                    msg = "Request was cancelled.";
                else if (e.Result != null)
                {

                // Messages are inserted one at a time as they arrive from the service.
                foreach (var res in e.Result)
                {
                    var msgModel = new DataModel.Message
                    {
                        appMsgNumId = res.id,
                        m = res.m,
                        sndD = res.sndD,
                        subject = res.subject,
                        text = res.text
                    };

                    db.InsertToMessage(msgModel);
                    mDialog.Dismiss();
                }
                    _client.CheckVersionAppAsync();
                }
                else
                {
                    // A null result with no error still continues to the version check.
                    _client.CheckVersionAppAsync();
                }


                RunOnUiThread(() =>
                {
                    if (!string.IsNullOrEmpty(msg))
                    {
                        ToastNotification.ToastNoti(this, msg);
                        mDialog.Dismiss();
                        return;
                    }

                });

            }
            catch (Exception error)
            {

            }

        }

        /// <summary>
        /// In buffered mode, basic HTTP requires MaxBufferSize to equal MaxReceivedMessageSize, so
        /// both are int.MaxValue. Every timeout is one minute.
        /// </summary>
        internal static BasicHttpBinding CreateBasicHttp()
        {
            var binding = new BasicHttpBinding
            {
                Name = "basicHttpBinding",
                MaxBufferSize = int.MaxValue,
                MaxReceivedMessageSize = 2147483647,
                SendTimeout = new TimeSpan(0, 1, 0),
                OpenTimeout = new TimeSpan(0, 1, 0),
                ReceiveTimeout = new TimeSpan(0, 1, 0)
            };




            return binding;
        }

        /// <summary>
        /// A user-resolvable error only records its text. Any other error finishes the activity.
        /// </summary>
        public bool IsPlayServicesAvailable()
        {
            int resultCode = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
            if (resultCode != ConnectionResult.Success)
            {
                if (GoogleApiAvailability.Instance.IsUserResolvableError(resultCode))
                    playService = GoogleApiAvailability.Instance.GetErrorString(resultCode);
                else
                {
                    playService = "This device is not supported";
                    Finish();
                }
                return false;
            }
            else
            {
                playService = "Google Play Services is available.";
                return true;
            }
        }

        private void ShowKeyboard(EditText userInput)
        {
            userInput.RequestFocus();
            var imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
            // Forced, because the EditText lives in a dialog that may not be laid out when this
            // runs.
            imm.ToggleSoftInput(Android.Views.InputMethods.ShowFlags.Forced, Android.Views.InputMethods.HideSoftInputFlags.None);
        }

        private void HideKeyboard(EditText userInput)
        {
            
            var inputMethodManager = (InputMethodManager)GetSystemService(Context.InputMethodService);
            inputMethodManager.HideSoftInputFromWindow(userInput.WindowToken, 0);
        }

        private void CreateNotificationChannel()
        {
            if (Build.VERSION.SdkInt < BuildVersionCodes.O)
            {
                // Notification channels are new in API 26 (and not a part of the
                // support library). There is no need to create a notification
                // channel on older versions of Android.
                return;
            }

            var channel = new NotificationChannel(CHANNEL_ID,
                "FCM Notifications",
                NotificationImportance.Default)
            {
                Description = "Firebase Cloud Messages appear in this channel"
            };

            var notificationManager = (NotificationManager)GetSystemService(Android.Content.Context.NotificationService);
            notificationManager.CreateNotificationChannel(channel);
        }
    }
}
