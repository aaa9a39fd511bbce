/*
 * Lets a user request admission at a kiosk: they type a kiosk number, pick a national ID from a
 * spinner and tap a button. The click shows a progress dialog and starts AcceptAdmission, which
 * switches Wi-Fi on if needed, waits, and checks the scan results for a fixed SSID. If that
 * network is seen, RegistrationAcceptance POSTs the kiosk code, mobile and national ID to the API
 * and shows a message chosen from the JSON result. The fields mDialog and wifi_previous_state
 * carry state across these steps, and Wi-Fi is set back to its earlier state only in
 * RegistrationAcceptance's UI-thread step. On creation the activity also asks for location
 * permission and checks the device's location settings.
 */
using System;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Widget;
using Android.OS;
using Android.Runtime;
using Jalbero.Apk.NobatDarman.Class;
using Android.Net;
using Android.Net.Wifi;
using static Android.Provider.Settings;
using System.Collections.Generic;
using Jalbero.Apk.NobatDarman.DataHelper;
using Jalbero.Apk.NobatDarman.DataModel;
using System.Net.Http;
using System.Net.Http.Headers;
using Android;
using Android.Content.PM;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V4.Content.PM;
using Android.Telephony;
using Android.Locations;
using Android.Gms.Location;
using Android.Gms.Common.Apis;
using Android.Util;
using Plugin.Media.Abstractions;
using Plugin.Media;
using Android.Provider;
using static Android.Gms.Location.LocationSettingsRequest;
using Android.Gms.Common;

namespace Jalbero.Apk.NobatDarman
{
    [Activity(Label = "AppointmentAdmission")]
    public class AppointmentAdmission : BaseActivity
    {
        /// <summary>
        /// Created anew on each click, and every path through AcceptAdmission calls Dismiss on it.
        /// </summary>
        private ProgressDialog mDialog;
        /// <summary>
        /// Starts true and becomes false only when AcceptAdmission switches Wi-Fi on, so passing it
        /// to SetWifiEnabled later turns the radio back off in that case.
        /// </summary>
        private bool wifi_previous_state = true;
        private ConnectivityManager cm = (ConnectivityManager)Application.Context
                        .GetSystemService(Context.ConnectivityService);
        private int netId = -1;
        private string resultAccept;
        private bool sent;
        private int attempts;
        /// <summary>
        /// Used for the location permission request, for checkPermission's request and for the
        /// location-settings resolution, so all of their results arrive with the code 1.
        /// </summary>
        public const int REQUEST_CHECK_SETTINGS = 1;
        WifiManager wifiManager = (WifiManager)Application.Context.GetSystemService(Context.WifiService);
        private EditText kioskIdEditText;
        private Spinner ntlIdSpinner;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.SendOrderActivity);
            // On Android 6 and later, Wi-Fi scan results are returned only when location
            // permission is granted, so the kiosk SSID check needs it.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M &&
       (ContextCompat.CheckSelfPermission(this, Manifest.Permission.AccessFineLocation) != Permission.Granted))
            {
                RequestPermissions(new string[]{
                                                Manifest.Permission.AccessFineLocation,
                                                Manifest.Permission.AccessCoarseLocation
                                              }, REQUEST_CHECK_SETTINGS);
            }

            // RequestPermissions returns without waiting for the user's answer, so the location
            // settings check starts straight away.
            DisplayLocationSettingsRequest();

            // Get our UI controls from the loaded layout
            kioskIdEditText = FindViewById<EditText>(Resource.Id.txt_ksk_code);

            kioskIdEditText.CustomSelectionActionModeCallback = new CallBackAction();

            ntlIdSpinner = FindViewById<Spinner>(Resource.Id.spinnertamin);
            DataBaseHelper helper = new DataBaseHelper(FileAccessHelper.GetLocalFilePath("Britevel.db"));
            List<Members> members = helper.GetMembersList();
            // Index 0 is a placeholder label, index 1 is ntid, and then each stored member's
            // national number follows in list order. AcceptAdmission treats position 0 as nothing
            // chosen.
            List<string> spinnerData = new List<string> { "کد ملی" };
            spinnerData.Add(ntid);
            foreach (var member in members)
            {
                spinnerData.Add(member.natinalNUmber);
            }
            var spinnerAdapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleDropDownItem1Line, spinnerData);
            ntlIdSpinner.Adapter = spinnerAdapter;


            var admissionButton = FindViewById<Button>(Resource.Id.btnAddOrder);
            admissionButton.Click += ButtonAdmissionClick;
        }

        #region dialog method

        //Show Dialog For Send Order To There Server
        private async void AcceptAdmission(EditText kioskIdEditText, Spinner ntlIdSpinner)
        {
            // An empty kiosk number skips the Wi-Fi and request steps entirely. It ends in the
            // else branch, which dismisses the progress dialog.
            if (!string.IsNullOrEmpty(kioskIdEditText.Text))
            {
                try
                {
                    if (!wifiManager.IsWifiEnabled)
                    {
                        wifiManager.SetWifiEnabled(true);
                        wifi_previous_state = false;
                    }
                    // Gives a radio that was just switched on time to produce scan results before
                    // ScanResults is read.
                    await System.Threading.Tasks.Task.Delay(5000);
                    var results = wifiManager.ScanResults.ToList();

                    int intKioskCode;
                    // For example, "12" parses to 12 and continues, while "abc" or an
                    // empty-looking value fails here, shows a toast and closes the dialog.
                    if (!int.TryParse(kioskIdEditText.Text, out intKioskCode))
                    {
                        mDialog.Dismiss();
                        ToastNotification.ToastNoti(this, "شماره کیوسک را به درستی وارد نمایید!");
                    }
                    else
                    {
                        var natnationalId = ntlIdSpinner.SelectedItem.ToString();
                        // With the placeholder at position 0 selected, no request is made and the
                        // Dismiss after this block closes the dialog. Otherwise the request goes
                        // out only if the scan saw the fixed SSID; the device is not connected to
                        // that network here.
                        if (ntlIdSpinner.SelectedItemPosition > 0) //chek if not has not selected yet
                            if (results.Any(a => a.Ssid == "sataksk"))
                            {
                                // RegistrationAcceptance is async void and not awaited, so control
                                // reaches the Dismiss below while the request is still running.
                                // The outcome appears later as a toast or dialog.
                                RegistrationAcceptance(natnationalId, "sataksk", int.Parse(kioskIdEditText.Text), mobile);
                            }
                            else
                            {
                                ToastNotification.ToastNoti(this, "دوباره سعی کنید!");
                                mDialog.Dismiss();
                            }
                    }
                    mDialog.Dismiss();

                }
                catch (Exception ex)
                {
                    // Any exception in the scan or parse steps gets the same kiosk-number message
                    // as a failed parse.
                    ToastNotification.ToastNoti(this, "شماره کیوسک را به درستی وارد نمایید!");
                    mDialog.Dismiss();
                }
            }
            else
            {
                AlertDialog.Builder errorDialog = new AlertDialog.Builder(this);
                errorDialog.SetMessage("کد ملی را وراد کنید!");
                errorDialog.SetIcon(Resource.Drawable.icon);
                errorDialog.SetPositiveButton("تایید", delegate { });
                mDialog.Dismiss();
            }
        }

        #endregion dialog method

        #region click method

        //admission button click method
        private void ButtonAdmissionClick(object sender, EventArgs e)
        {
            mDialog = new ProgressDialog(this);
            mDialog.SetMessage("در حال پذیرش...");
            mDialog.SetCancelable(false);
            mDialog.Show();
            // AcceptAdmission returns to this handler at its first await, leaving the progress
            // dialog on screen until one of its paths dismisses it.
            AcceptAdmission(kioskIdEditText, ntlIdSpinner);
        }

        #endregion click method

        #region back button click method

        //back to home-page
        public override void OnBackPressed()
        {
            // The base method is not called, so Back opens HomeActivity with the ntId and mobile
            // extras rather than running the default handling.
            Intent mIntent = new Intent(this, typeof(HomeActivity));
            mIntent.PutExtra("ntId", ntid);
            mIntent.PutExtra("mobile", mobile);
            this.StartActivity(mIntent);
        }
        #endregion back button click method

        /// <summary>
        /// Sends the admission request and maps the server's "result" string to a message. The
        /// WifiName parameter is not read; the query always carries the literal SSID.
        /// </summary>
        private async void RegistrationAcceptance(string natinalId, string WifiName, int kskcode, string mobile)
        {
            // Reset on each call, so a failed POST, a non-success status or an unparseable body
            // leaves "error" and shows the connection-error toast.
            resultAccept = "error";
            using (var client = new HttpClient())
            {
                // For kskcode 7 the relative URI is
                // RegistrationAcceptance?wifiName=sataksk&kskCode=7&mobile=…&nationalId=…, with
                // mobile and ID escaped so characters such as + or & cannot break the query. It is
                // resolved against BaseAddress.
                var uri = new System.Uri(
                    string.Format("RegistrationAcceptance?wifiName={0}&kskCode={1}&mobile={2}&nationalId={3}",
                    System.Uri.EscapeDataString("sataksk"), kskcode, System.Uri.EscapeDataString(mobile), System.Uri.EscapeDataString(natinalId)),
                    UriKind.Relative);
                string requestUri = uri.ToString();
                client.BaseAddress = new System.Uri(Constants.apiAddress);
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                try
                {
                    // The body is null because every value travels in the query string.
                    HttpResponseMessage response = await client.PostAsync(requestUri, null);
                    if (response.IsSuccessStatusCode)
                    {
                        var JsonRes = Newtonsoft.Json.Linq.JObject.Parse(await response.Content.ReadAsStringAsync());
                        resultAccept = JsonRes["result"].ToString();
                    }
                }
                catch (Exception)
                {
                    // no answer, or one without a result: resultAccept stays "error"
                }
            }
            // Dialogs, toasts and the Wi-Fi call touch UI and system state, so they are marshalled
            // to the UI thread.
            RunOnUiThread(() =>
            {
                mDialog.Dismiss();
                wifiManager.SetWifiEnabled(wifi_previous_state);
                // Only "codeError", "error" and "accept" produce feedback. Any other result string
                // just closes the progress dialog.
                if (resultAccept == "codeError")
                {
                    ToastNotification.ToastNoti(this, "شماره کیوسک را به درستی وارد نمایید!");
                }
                else if (resultAccept == "error")
                {
                    ToastNotification.ToastNoti(this, "خطا در برقراری ارتباط دوباره سعی کنید");
                }
                else if (resultAccept == "accept")
                {
                    AlertDialog.Builder acceptDialog = new AlertDialog.Builder(this);
                    acceptDialog.SetMessage("دستور پذیرش با موفقیت ثبت گردید منتظر دریافت پیام باشید. در صورت عدم دریافت پیام بعد از ده قیقه به پذیرش مراجعه نمایید");
                    acceptDialog.SetIcon(Resource.Drawable.icon);
                    acceptDialog.SetPositiveButton("تایید", delegate
                    {


                        // Only the OK button leaves this screen, and it passes the same ntId and
                        // mobile extras on to the notification list.
                        Intent mIntent = new Intent(this, typeof(NotificationListActivity));
                        mIntent.PutExtra("ntId", ntid);
                        mIntent.PutExtra("mobile", mobile);
                        this.StartActivity(mIntent);
                    });
                    acceptDialog.SetCancelable(false);
                    acceptDialog.Show();
                }
            });
        }
        #region check permissions in current devices
        /// <summary>
        /// Collects every missing permission among the four Wi-Fi and location ones and requests
        /// them in one call. It returns true only when all four are already granted; the answer
        /// arrives later, not as this return value.
        /// </summary>
        private bool checkPermission()
        {

            List<string> allPermission = new List<string>();

            if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.AccessWifiState) != Permission.Granted)
            {
                allPermission.Add(Manifest.Permission.AccessWifiState);
            }

            if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.ChangeWifiState) != Permission.Granted)
            {
                allPermission.Add(Manifest.Permission.ChangeWifiState);
            }

            if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.AccessCoarseLocation) != Permission.Granted)
            {
                allPermission.Add(Manifest.Permission.AccessCoarseLocation);
            }

            if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.AccessFineLocation) != Permission.Granted)
            {
                allPermission.Add(Manifest.Permission.AccessFineLocation);
            }

            if (allPermission.Count > 0)
            {
                RequestPermissions(allPermission.ToArray(), REQUEST_CHECK_SETTINGS);
                return false;
            }
            return true;
        }
        #endregion

        private void DisplayLocationSettingsRequest()
        {

            var googleApiClient = new GoogleApiClient.Builder(this).AddApi(LocationServices.API).Build();
            googleApiClient.Connect();

            // Asks for high-accuracy updates every 10 seconds, or as often as every 5 seconds, so
            // the settings check tests whether the device can serve that level.
            var locationRequest = LocationRequest.Create();
            locationRequest.SetPriority(LocationRequest.PriorityHighAccuracy);
            locationRequest.SetInterval(10000);
            locationRequest.SetFastestInterval(5000);

            var builder = new LocationSettingsRequest.Builder().AddLocationRequest(locationRequest);
            // Makes the resolution dialog appear even when the user has declined it before.
            builder.SetAlwaysShow(true);
            LocationServices.SettingsApi.CheckLocationSettings(googleApiClient, builder.Build()).SetResultCallback((LocationSettingsResult callback) =>
            {
                var status = callback.Status.StatusCode;
                switch (status)
                {
                    case LocationSettingsStatusCodes.Success:
                        break;
                    case LocationSettingsStatusCodes.ResolutionRequired:
                        try
                        {
                            // Shows the system dialog for turning location on, and its outcome
                            // comes back through OnActivityResult with code 1. If the intent
                            // cannot be sent, the exception is ignored and no prompt appears.
                            callback.Status.StartResolutionForResult(this, REQUEST_CHECK_SETTINGS);
                        }
                        catch (IntentSender.SendIntentException)
                        {
                        }
                        break;
                    default:
                        // Any status other than success or resolution-required opens the system
                        // location settings screen so the user can change it by hand.
                        StartActivity(new Intent(Settings.ActionLocationSourceSettings));
                        break;
                }
            });
        }

        /// <summary>
        /// The result code is not inspected, so declining the location dialog has no further effect
        /// here. Exceptions from the base call are swallowed.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            try
            {
                base.OnActivityResult(requestCode, resultCode, data);
            }
            catch (Exception ex)
            {

            }
        }


    }
}
