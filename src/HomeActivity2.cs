/*
 * Shows a home menu of buttons. OnCreate restores the national code from saved state or the
 * intent, shows the app version, opens a reservation dialog when asked, and wires each button to
 * start another activity with the code and mobile number as extras. The follow-up button instead
 * runs CheckFollowUpNtlId on a pool thread. That method collects the user's code plus each stored
 * member's code, asks CommonAPI which one to follow up, and opens the follow-up screen on the UI
 * thread only when an answer comes back. GetLastReservationCompleted turns a service reply into a
 * toast or into a report activity that gets the list as JSON.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Webkit;
using Android.Widget;
using com.refractored;
using Firebase;
using Firebase.Iid;
using Java.Lang;
using Java.Util;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json;
using Plugin.AudioRecorder;
using Jalbero.Apk.NobatDarman.Class;
using Jalbero.Apk.NobatDarman.DataHelper;
using Jalbero.Apk.NobatDarman.DataModel;
using NobatWcfService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Threading.Tasks;

namespace Jalbero.Apk.NobatDarman
{
    [Activity(Label = "HomeActivity2", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class HomeActivity2 : BaseActivity
    {
        private string _natinalCode;
        bool hasRow;
        List<NobatWcfService.ReservationInfo> listReserv;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.HomeCustomize2);

            var version = FindViewById<TextView>(Resource.Id.txtVasjNumber);

            // Appends the installed package's versionName to the label's existing text, with a
            // space between them.
            version.Text = version.Text + " " + Android.App.Application.Context.ApplicationContext.PackageManager.GetPackageInfo(Android.App.Application.Context.ApplicationContext.PackageName, 0).VersionName;


            if (savedInstanceState != null)
            {
                // A saved "ntId" value takes precedence; the intent extra is the default when the
                // key is missing.
                _natinalCode = savedInstanceState.GetString("ntId", Intent.GetStringExtra("ntId"));
            }
            else
            {
                _natinalCode = Intent.GetStringExtra("ntId");
            }

            // When launched with both Number and Time extras, opens the reservation dialog at
            // once. Any fragment already tagged "dialog" is removed and the transaction is placed
            // on the back stack.
            if (Intent.HasExtra("Number") && Intent.HasExtra("Time"))
            {
                Android.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
                Android.App.Fragment prev = FragmentManager.FindFragmentByTag("dialog");
                if (prev != null)
                {
                    transaction.Remove(prev);
                }

                transaction.AddToBackStack(null);
                var dialog = ReserveDialogActivity.NewInstance(null, this, Intent.GetStringExtra("Time"), Intent.GetStringExtra("Number"));
                dialog.Show(transaction, "dialog");
            }

            var date = FindViewById<TextView>(Resource.Id.txtDate);

            HeaderText.Text = "خوش آمدید";


            FindViewById<Button>(Resource.Id.btnAppointment).Click += delegate {
                var reservationActivity = new Intent(this, typeof(AppointmentActivity));
                reservationActivity.PutExtra("ntId", _natinalCode);
                reservationActivity.PutExtra("mobile", mobile);
                StartActivity(reservationActivity);
            };


            FindViewById<Button>(Resource.Id.btnParaclinicRequest).Click += delegate {
                var ParaclinicRequestActivity = new Intent(this, typeof(ParaclinicRequestActivity));
                ParaclinicRequestActivity.PutExtra("ntId", _natinalCode);
                ParaclinicRequestActivity.PutExtra("mobile", mobile);
                StartActivity(ParaclinicRequestActivity);
            };


            // Builds a fresh service client with its completion handler before opening the report
            // screen; here the report activity gets only the code and mobile, not a list.
            FindViewById<Button>(Resource.Id.btnReservation).Click += delegate {
                InitializeNobatDarmanSvcClient();
                var reservationActivity = new Intent(this, typeof(ReservationRptActivity));
                reservationActivity.PutExtra("ntId", _natinalCode);
                reservationActivity.PutExtra("mobile", mobile);
                StartActivity(reservationActivity);
            };


            FindViewById<Button>(Resource.Id.btnViewParacReq).Click += delegate
           {

                   // Runs on a thread-pool thread so the database read and network call stay off
                   // the UI thread; the method switches back itself with RunOnUiThread.
                   ThreadPool.QueueUserWorkItem(o => CheckFollowUpNtlId());
                
               
               
           };

            FindViewById<Button>(Resource.Id.btnFileSummeryReq).Click += delegate {
                var FileSummeryActivity = new Intent(this, typeof(FileSummeryActivity));
                FileSummeryActivity.PutExtra("ntId", _natinalCode);
                FileSummeryActivity.PutExtra("mobile", mobile);
                StartActivity(FileSummeryActivity);
            };


            // Unlike the other buttons, this one passes ntid instead of _natinalCode as the "ntId"
            // extra.
            FindViewById<Button>(Resource.Id.btnAdmission).Click += delegate {
                var admissionActivity = new Intent(this, typeof(AppointmentAdmission));
                admissionActivity.PutExtra("mobile", mobile);
                admissionActivity.PutExtra("ntId", ntid);
                StartActivity(admissionActivity);
            };

            FindViewById<Button>(Resource.Id.btnMsg).Click += NotificationClick;

            Task.Run(() =>
            {
                var refreshedToken = FirebaseInstanceId.Instance.Token;
            });
        }


        void NotificationClick(object sender, EventArgs e)
        {
            var Notification = new Intent(this, typeof(NotificationListActivity));
            Notification.PutExtra("ntId", _natinalCode);
            Notification.PutExtra("mobile", mobile);
            StartActivity(Notification);
        }

        /// <summary>
        /// The empty override leaves out the base call, so the back key does nothing on this
        /// screen.
        /// </summary>
        public override void OnBackPressed()
        {

        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            outState.PutString("ntId", _natinalCode);
            base.OnSaveInstanceState(outState);
        }

        /// <summary>
        /// The account holder's own code comes first, then members' codes in the order the database
        /// returns them; for example, own code A with members B and C sends [A, B, C]. A null
        /// answer means nothing to follow up, and no screen opens.
        /// </summary>
        private async void CheckFollowUpNtlId()
        {
            DataBaseHelper Detabase = new DataBaseHelper(FileAccessHelper.GetLocalFilePath("Britevel.db"));
            string selectedNtlId = null;

            var MemberList = Detabase.GetMembersList();
            var NtId = new List<string>();

            NtId.Add(_natinalCode);
            foreach (var item in MemberList)
            {
                NtId.Add(item.natinalNUmber);
            }

            CommonAPI api = new CommonAPI();
             selectedNtlId = await api.GetParaReqFollowUpNtlIdAsync(NtId);
           
            
                // Switches to the UI thread before starting the activity; the intent carries both
                // the user's own code and the selected one.
                RunOnUiThread(() =>
                {
                    if (selectedNtlId != null)
                    {
                        var activity = new Intent(this, typeof(ParaclinicRequestFollowUp));
                        activity.PutExtra("ntId", _natinalCode);
                        activity.PutExtra("mobile", mobile);
                        activity.PutExtra("selectedNtlId", selectedNtlId);
                        this.StartActivity(activity);
                    }

                });
            
        }


        /// <summary>
        /// Each call creates a new client and attaches the handler to it, so the handler only hears
        /// replies to calls made on that client.
        /// </summary>
        private void InitializeNobatDarmanSvcClient()
        {
            _client = new NobatDarmanServiceClient(BaseDoctor.CreateBasicHttp(), BaseDoctor.EndPoint);
            _client.GetLastReservationCompleted += GetLastReservationCompleted;
        }

        /// <summary>
        /// An error message takes precedence over cancellation. On success each returned
        /// reservation is copied into a new listReserv, and hasRow records whether any came back.
        /// </summary>
        private void GetLastReservationCompleted(object sender, GetLastReservationCompletedEventArgs e)
        {
            string msg = null;
            if (e.Error != null)
            {
                msg = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                msg = "Request was cancelled.";
            }
            else
            {
                listReserv = new List<ReservationInfo>();

                // For example, a result with 2 items fills listReserv with 2 entries and sets
                // hasRow to true; an empty result sets it to false.
                if (e.Result.Count() > 0)
                {
                    foreach (var item in e.Result)
                    {
                        listReserv.Add(item);
                        hasRow = true;
                    }
                }
                else
                {
                    hasRow = false;
                }
            }

            // A message is shown as a toast and stops there; an empty result shows the
            // no-reservation toast. Otherwise the list is serialized to JSON under
            // "reservationListInfo" for the report activity.
            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                    return;
                }

                if (!hasRow)
                {
                    ToastNotification.ToastNoti(this, "رزروی انجام نشده است!");
                    return;
                }

                var reservationActivity = new Intent(this, typeof(ReservationRptActivity));
                reservationActivity.PutExtra("ntId", _natinalCode);
                reservationActivity.PutExtra("mobile", mobile);
                var reserveListInfo = JsonConvert.SerializeObject(listReserv);
                reservationActivity.PutExtra("reservationListInfo", reserveListInfo);
                StartActivity(reservationActivity);
            });

        }
    }
}
