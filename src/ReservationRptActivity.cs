/*
 * Shows a patient's reservations for a chosen province and opens a chat with the doctor of a
 * tapped reservation. Every server call goes through _client asynchronously, and each reply
 * arrives in a Completed handler that InitializeClient hooks up once. Each handler works out an
 * error message first, then updates views inside RunOnUiThread. Pressing the button starts a
 * chain: GetPationInfoAsync, then, depending on the radio choice, GetLastReservationAsync or
 * GetPationApointmentAsync, then the list adapter. Tapping a row calls GetPntImgAsync and then
 * opens ChatActivity. The spinner's province list is shared with the button handler, which uses it
 * to find the id and IP for the chosen title.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using NobatWcfService;
using System;
using System.Collections.Generic;
using AppointmentService;
using Jalbero.Apk.NobatDarman.Class;
using Newtonsoft.Json;
using System.Linq;

namespace Jalbero.Apk.NobatDarman
{
    [Activity(Label = "ReservationRptActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class ReservationRptActivity : BaseActivity
    {
        /// <summary>
        /// A new dialog is created on each button press; the handler that ends the request chain
        /// dismisses it.
        /// </summary>
        private ProgressDialog mDialog;
        /// <summary>
        /// Rows bound to the list view; ListClick indexes this list by position, so it must be the
        /// same list passed to the adapter.
        /// </summary>
        List<ReservationInfo> listReserv;
        Spinner spProvince;
        /// <summary>
        /// Rebuilt by whichever province handler ran last and searched by title in showReservClisk
        /// to get the id and IP.
        /// </summary>
        List<genaralType> listspProvince = new List<genaralType>();
        /// <summary>
        /// Set in ListClick and read in GetPntImgCompleted, because the image reply carries no
        /// reference to the tapped row.
        /// </summary>
        ReservationInfo selectedItem;
        /// <summary>
        /// Filled by GetPationInfoCompleted; a null result leaves the previous value, which is 0 on
        /// the first search.
        /// </summary>
        long pntId = 0;
        int prvId = 0;
        private string Ip;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ReservationRptLayout);
            // Must run before any _client call, since it creates the client and subscribes every
            // Completed handler.
            InitializeClient();
            spProvince = FindViewById<Spinner>(Resource.Id.spProvince1);

            FindViewById<Button>(Resource.Id.btnShowReservate).Click += showReservClisk;

            string userNatinalCode = Intent.GetStringExtra("ntId");

            RadioGroup RadioGroupType = FindViewById<RadioGroup>(Resource.Id.radioGroupType);
            // Checked before CheckedChange is subscribed, so this default choice does not send a
            // second province request.
            FindViewById<RadioButton>(Resource.Id.rd_last).Checked = true;

            RadioGroupType.CheckedChange += RadioGroupTypeCheckChanged;

            // The first load uses the full list, matching the default rd_last choice.
            _client.GetProvinceListAsync();
        }

        void RadioGroupTypeCheckChanged(object sender, RadioGroup.CheckedChangeEventArgs e)
        {
            // Only the online button switches to the online-only list; any other choice reloads
            // the full list, and both replace the spinner contents.
            if (e.CheckedId == Resource.Id.rd_Onlines)
            {
                _client.GetProvinceOnlineListAsync(orgnType.Online);
            }
            else
            {

                _client.GetProvinceListAsync();
            }
        }
        
        private void showReservClisk(object sender, EventArgs e)
        {
            mDialog = new ProgressDialog(this);
            mDialog.SetMessage("لطفا منتظر بمانید...");
            mDialog.SetCancelable(false);
            mDialog.Show();

            // Compares the spinner item's string to each Title. With no match the result is prvId
            // 0 and Ip null; with duplicate titles the first entry wins.
            prvId = (from a in listspProvince where a.Title == spProvince.SelectedItem.ToString() select a).FirstOrDefault()?.id ?? 0;
            Ip = (from a in listspProvince where a.Title == spProvince.SelectedItem.ToString() select a).FirstOrDefault()?.IP;
            // prvId 0 means no province matched, so the dialog is closed without any request.
            if (prvId > 0)
            {
                // The national code is read again from the "ntId" intent extra; the reply
                // continues in GetPationInfoCompleted.
                _client.GetPationInfoAsync(Intent.GetStringExtra("ntId"), Ip);


            }
            else
                mDialog.Dismiss();
        }

        void InitializeClient()
        {
            var binding = BaseDoctor.CreateBasicHttp();

            _client = new NobatDarmanServiceClient(binding, BaseDoctor.EndPoint);
            _client.GetProvinceListCompleted += GetProvinceListCompleted;
            _client.GetPationInfoCompleted += GetPationInfoCompleted;
            _client.GetLastReservationCompleted += GetLastReservationCompleted;
            _client.GetProvinceOnlineListCompleted += GetProvinceOnlineListCompleted;
            _client.GetPationApointmentCompleted += GetPationApointmentCompleted;
            _client.GetPntImgCompleted += GetPntImgCompleted;
        }

        private void GetPationApointmentCompleted(object sender, GetPationApointmentCompletedEventArgs e)
        {
            // A non-null msg marks failure. Error is checked before Cancelled, and a null result
            // also counts as failure.
            string msg = null;
            if (e.Error != null)
                msg = e.Error.Message;
            else if (e.Cancelled)
                msg = "Request was cancelled.";
            else if (e.Result != null)
            {
                // An empty result still yields an empty list, so the view is cleared of earlier
                // rows.
                listReserv = new List<ReservationInfo>();
                if (e.Result.Count() > 0)
                {
                    foreach (var item in e.Result)
                    {
                        listReserv.Add(item);
                    }
                }
            }
            else
                msg = "خطا در دریافت اطلاعات";

            // Completed events may arrive off the UI thread, so all view work is marshalled here.
            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);

                }
                else
                {
                    ListView reservationList = FindViewById<ListView>(Resource.Id.mylistview);
                    reservationList.Adapter = new ReservationListAdapter(this, listReserv);
                    // Removing before adding keeps repeated searches from stacking handlers, which
                    // would send one image request per extra subscription on each tap.
                    reservationList.ItemClick -= ListClick;
                    reservationList.ItemClick += ListClick;
                }
                // Dismissed on both the error and success paths.
                mDialog.Dismiss();
                return;
            });
        }

        private void ListClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                // The position maps directly to a listReserv index because the adapter was built
                // from this list; any exception is swallowed.
                ReservationInfo item = listReserv[e.Position];
                selectedItem = item;
                // Asks for the doctor's image by national id; the chat screen is opened only when
                // the reply arrives.
                _client.GetPntImgAsync(item.phyNtlid);
            }
            catch (Exception ex)
            {

            }


        }

        private void GetProvinceOnlineListCompleted(object sender, GetProvinceOnlineListCompletedEventArgs e)
        {
            string msg = null;
            if (e.Error != null)
                msg = e.Error.Message;
            else if (e.Cancelled)
                msg = "Request was cancelled.";
            else
            {
                // The list is replaced even when Result is null, which leaves the spinner empty.
                // On error, both the list and the spinner keep their previous contents.
                listspProvince = new List<genaralType>();
                if (e.Result != null)
                {
                    foreach (var item in e.Result)
                    {
                        genaralType value = new genaralType();
                        value.id = item.id;
                        value.Title = item.Title;
                        value.IP = item.IP;
                        listspProvince.Add(value);

                    }
                }
            }

            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                    return;
                }

                var dataAdapter = new ArrayAdapter<genaralType>(this, Resource.Layout.spinner_item, Resource.Id.sptxt, listspProvince);
                spProvince.Adapter = dataAdapter;
            });
        }

        private void GetPationInfoCompleted(object sender, GetPationInfoCompletedEventArgs e)
        {
            try
            {
                string msg = null;
                if (e.Error != null)
                    msg = e.Error.Message;
                else if (e.Cancelled)
                    msg = "Request was cancelled.";
                else if (e.Result != null)
                {
                    // Only PatientId is kept from the result.
                    pntId = e.Result.PatientId;
                }


                RunOnUiThread(() =>
                {
                    // On error the dialog is closed here. On success it stays open for the
                    // reservation handler that follows to dismiss.
                    if (!string.IsNullOrEmpty(msg))
                    {
                        ToastNotification.ToastNoti(this, msg);
                        mDialog.Dismiss();
                        return;
                    }
                    // The radio choice is read when the reply arrives, not when the button was
                    // pressed.
                    if (FindViewById<RadioButton>(Resource.Id.rd_last).Checked)
                    {
                        _client.GetLastReservationAsync(pntId, -1, prvId, Ip);
                    }
                    else
                    {
                        // The window runs from one day back to two days ahead; at 14:00 on the
                        // 10th, that is 14:00 on the 9th to 14:00 on the 12th.
                        DateTime frstApnt = DateTime.Now.AddDays(-1);
                        DateTime lstApnt = DateTime.Now.AddDays(2);
                        _client.GetPationApointmentAsync(pntId, -1, prvId, Ip, frstApnt, lstApnt, 0);
                    }

                    return;
                });
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Mirrors GetProvinceOnlineListCompleted for the full province list, with the same rules
        /// on null and on errors.
        /// </summary>
        private void GetProvinceListCompleted(object sender, GetProvinceListCompletedEventArgs e)
        {
            string msg = null;
            if (e.Error != null)
                msg = e.Error.Message;
            else if (e.Cancelled)
                msg = "Request was cancelled.";
            else
            {
                listspProvince = new List<genaralType>();
                if (e.Result != null)
                {
                    foreach (var item in e.Result)
                    {
                        genaralType value = new genaralType();
                        value.id = item.id;
                        value.Title = item.Title;
                        value.IP = item.IP;
                        listspProvince.Add(value);

                    }
                }
            }

            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                    return;
                }

                var dataAdapter = new ArrayAdapter<genaralType>(this, Resource.Layout.spinner_item, Resource.Id.sptxt, listspProvince);
                spProvince.Adapter = dataAdapter;
            });
        }

        /// <summary>
        /// Same result handling as GetPationApointmentCompleted, but this path does not subscribe
        /// ListClick to the list view.
        /// </summary>
        private void GetLastReservationCompleted(object sender, GetLastReservationCompletedEventArgs e)
        {
            string msg = null;
            if (e.Error != null)
                msg = e.Error.Message;
            else if (e.Cancelled)
                msg = "Request was cancelled.";
            else if (e.Result != null)
            {
                listReserv = new List<ReservationInfo>();
                if (e.Result.Count() > 0)
                {
                    foreach (var item in e.Result)
                    {
                        listReserv.Add(item);
                    }
                }
            }
            else
                msg = "خطا در دریافت اطلاعات";

            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                }
                else
                {
                    ListView reservationList = FindViewById<ListView>(Resource.Id.mylistview);
                    reservationList.Adapter = new ReservationListAdapter(this, listReserv);
                }
                mDialog.Dismiss();
                return;
            });
        }


        /// <summary>
        /// Turns the image reply into a chat launch for selectedItem; any exception is swallowed.
        /// </summary>
        private void GetPntImgCompleted(object sender, GetPntImgCompletedEventArgs e)
        {
            try
            {
                string msg = null;
                Byte[] img = null;
                if (e.Error != null)
                    msg = e.Error.Message;
                else if (e.Cancelled)
                    msg = "Request was cancelled.";
                else
                {
                    // Result may be null, and the chat still opens without a picture.
                    img = e.Result;
                }


                RunOnUiThread(() =>
                {
                    if (!string.IsNullOrEmpty(msg))
                    {
                        ToastNotification.ToastNoti(this, msg);
                        return;
                    }

                    // The doctor's details are passed as a JSON string extra, so ChatActivity
                    // receives them as one serialized value.
                    chatInfoBase value = new chatInfoBase();
                    value.ntlId = selectedItem.phyNtlid;
                    value.pic = img;
                    value.backGroundColor = (int)BackGroundColorEnum.ChatColor;
                    value.name = selectedItem.phyNm;
                    value.background = 1;

                    Intent intent = new Android.Content.Intent(this, typeof(ChatActivity));
                    intent.PutExtra("ntId", ntid);
                    intent.PutExtra("mobile", mobile);
                    intent.PutExtra("chatInfoBase", JsonConvert.SerializeObject(value));
                    StartActivity(intent);
                });
            }
            catch (Exception ex)
            {
               
            }
        }
    }
}
