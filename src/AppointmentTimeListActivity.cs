/*
 * Shows the bookable time slots for one physician and clinic and books the slot the user taps.
 * OnCreate reads the booking context from the Intent, posts a check to an HTTP API whose message
 * is shown above the list, and starts two asynchronous service calls for patient info and the turn
 * table, whose Completed handlers fill pationInfo and listTurn on the UI thread. ListItemClick
 * copies the tapped slot into fields that the Save button packs into an AppointmentInfo and sends
 * through the online or the regular save call. The save handlers then either open HomeActivity
 * with the booked number and time, or, for the online form, post the request and its images
 * through saveFile first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Jalbero.Apk.NobatDarman.Class;
using Jalbero.Apk.NobatDarman.DataModel;
using AppointmentService;
using NobatWcfService;
using Environment = System.Environment;


namespace Jalbero.Apk.NobatDarman
{
    /// <summary>
    /// Locked to portrait, so the activity is not recreated on rotation and the loaded list and
    /// selection are kept.
    /// </summary>
    [Activity(Label = "AppointmentTimeListActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AppointmentTimeListActivity : BaseActivity
    {
        /// <summary>
        /// Day name and shift date of the tapped slot, joined with an underscore; set in
        /// ListItemClick.
        /// </summary>
        private string TimeSelected;
        private string pntNt;
        private string userNatinalCode;
        private string IP;
        private string phyName;
        private string clinikName;
        private string formType;
        /// <summary>
        /// Raw turn table from the service, rebuilt on each GetTurnTableCompleted success.
        /// </summary>
        private List<NobatWcfService.TurnInfo> listTime;
        /// <summary>
        /// Display rows in the same order as the adapter, so a click position indexes straight into
        /// this list.
        /// </summary>
        private List<AppointMentTime> listTurn;
        /// <summary>
        /// Args of the last tapped row; null until a slot is tapped, and the Save button checks it
        /// before reading listTurn.
        /// </summary>
        private AdapterView.ItemClickEventArgs seletedItem;
        private ListView listAppointment;
        private int turnNumber;
        private int phyId;
        private int orgnId;
        private int clinicId;
        private int PrvId;
        /// <summary>
        /// Stays 0 until a slot is selected.
        /// </summary>
        private int ShiftTypeId = 0;
        private int srvId;
        /// <summary>
        /// Shown in OnCreate and dismissed by GetTurnTableCompleted; saveFile replaces it with a
        /// new dialog of its own.
        /// </summary>
        private ProgressDialog mDialog;
        /// <summary>
        /// Null until GetPationInfoCompleted succeeds; the Save button refuses to continue while it
        /// is null.
        /// </summary>
        private Patient pationInfo;
        /// <summary>
        /// Slot start as text; parsed with Convert.ToDateTime both in the Save handler and in
        /// saveFile.
        /// </summary>
        private string startTime;

        private bool saveapp = false;
        /// <summary>
        /// Result of the last save call; its aptId values -1 and -2 mark a rejected booking.
        /// </summary>
        private FollowAppointment followAppointment;
        /// <summary>
        /// Last result of GetEstehaghInfo, returned again when a later call gets no "OK" response.
        /// </summary>
        private CheckHealthReturnDto pntInfo;
        /// <summary>
        /// Online request data, assigned only when formType is "online"; saveFile and the save
        /// handlers read it.
        /// </summary>
        private reqParaAptDto request;

        /// <summary>
        /// The await on GetEstehaghInfo comes before the list, footer and progress dialog are set
        /// up, so these appear only after that HTTP call returns.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.appointmentTimeList);
            // Must run before the service calls below so their Completed handlers are attached
            // before any result can arrive.
            InitializeNobatDarmanSvcClient();
            // Missing integer extras read as 0 and missing string extras as null.
            phyId = Intent.GetIntExtra("phyId", 0);
            orgnId = Intent.GetIntExtra("orgnId", 0);
            IP = Intent.GetStringExtra("IP");
            clinicId = Intent.GetIntExtra("clinikID", 0);
            PrvId = Intent.GetIntExtra("prvId",0);
            pntNt = Intent.GetStringExtra("pntNatinaCode");
            userNatinalCode = Intent.GetStringExtra("natinalCode");
            phyName = Intent.GetStringExtra("phyName");
            clinikName = Intent.GetStringExtra("clinikName");
            formType = Intent.GetStringExtra("formtype");
            // For other form types request stays null, so only the online path may touch it.
            if (formType == "online")
                request = reqonlineDto;

            var res = await GetEstehaghInfo(pntNt);


            // The message view is hidden when no result came back or its message is empty, and
            // shown with the message otherwise.
            if (res == null || res.info.Message == "")
                FindViewById<TextView>(Resource.Id.txtMassage).Visibility = ViewStates.Gone;
            else
            {
                FindViewById<TextView>(Resource.Id.txtMassage).Visibility = ViewStates.Visible;
                FindViewById<TextView>(Resource.Id.txtMassage).Text = res.info.Message;
            }

            // Not awaited; GetPationInfoCompleted stores the result in pationInfo, which the Save
            // button needs.
            _client.GetPationInfoAsync(pntNt, IP);

            listAppointment = FindViewById<ListView>(Resource.Id.listAppointment);
            View okform = View.Inflate(this, Resource.Layout.stickyField, null);
            // The inflated footer sits after the last slot row.
            listAppointment.AddFooterView(okform);

            // Not cancelable, so the screen stays blocked until GetTurnTableCompleted dismisses
            // it.
            mDialog = new ProgressDialog(this);
            mDialog.SetMessage("لطفا منتظر بمانید...");
            mDialog.SetCancelable(false);
            mDialog.Show();

            FindViewById<TextView>(Resource.Id.textDct).Text = "نام پزشک :" + phyName;
            // The first matching substring of clinikName wins, so a name holding both the first
            // and second substring maps to "A"; "O" is used only when no substring matches and
            // formType is "online", and "K" is the fallback.
            string prvType;
            if (clinikName.Contains("آزمایشگاه"))
                prvType = "A";
            else if (clinikName.Contains("تصویر"))
                prvType = "TT";
            else if (clinikName.Contains("سونو"))
                prvType = "S";
            else if (formType == "online")
                prvType = "O";
            else
                prvType = "K";
            // The reply goes to GetTurnTableCompleted, which builds listTurn and only then
            // attaches ListItemClick.
            _client.GetTurnTableAsync(clinicId, 0, orgnId, phyId, IP, prvType);

            // Checks in order that a slot is selected, that its remaining count is not "0" and
            // that patient info has loaded; each failure shows a message and stops before any
            // service call.
            FindViewById<Button>(Resource.Id.btnSave).Click += (s, e) =>
            {
                if (seletedItem == null)
                {
                    Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
                    alert.SetMessage("وقت مورد نظر را انتخاب کنید");
                    alert.SetIcon(Resource.Drawable.message);
                    alert.SetPositiveButton("تایید", (sender, args) =>
                    {
                    });
                    alert.SetCancelable(false);
                    alert.Show();
                    return;
                }
                // Num is a string and is compared as text against "0".
                if (listTurn[seletedItem.Position].Num == "0")
                {
                    Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
                    alert.SetMessage("تعداد نوبت انتخابی شما تمام شده است!");
                    alert.SetIcon(Resource.Drawable.message);
                    alert.SetPositiveButton("تایید", (sender, args) =>
                    {
                    });
                    alert.SetCancelable(false);
                    alert.Show();
                    return;
                }

                if (pationInfo == null)
                {
                    ToastNotification.ToastNoti(this, "!عدم برقراری ارتباط با سرویس لطفا دقایقی بعد مجداد سعی کنید");
                    return;
                }
                DateTime _aptInsD = DateTime.Now;
                try
                {
                    // A startTime that Convert.ToDateTime rejects falls back to midnight of the
                    // next day; for example, at 15:30 on the 10th the slot date becomes 00:00 on
                    // the 11th.
                    _aptInsD = Convert.ToDateTime(startTime);
                }
                catch (Exception )
                {
                    DateTime tom = DateTime.Now.AddDays(1);
                    _aptInsD = new DateTime(tom.Year, tom.Month, tom.Day);
                }
                // aptD records when the booking is made and aptInsD the slot date; PatientId and
                // NationalCode come from the loaded patient, not from the Intent.
                var appointmentInfo = new NobatWcfService.AppointmentInfo()
                {
                    pntId = pationInfo.PatientId,
                    aptD = DateTime.Now,
                    aptInsD = _aptInsD,
                    clinicId = clinicId,
                    phyId = phyId,
                    mobile = mobile,
                    ShiftTypeId = this.ShiftTypeId,
                    orgnId = orgnId, prvId = PrvId,
                    IP = IP,
                    srvid = this.srvId,
                    ntlid = pationInfo.NationalCode
                };
                // Both calls are answered by their own Completed handler, and both handlers
                // continue the same way once a booking is accepted.
                if (formType == "online")
                {

                        _client.SaveAppointmentOnlineInfoAsync(appointmentInfo);
                }
                else
                {
                        _client.SaveAppointmentInfoAsync(appointmentInfo);
                }
            };
        }

        /// <summary>
        /// Posts the online request as JSON to SetOnlineRequest, reads the new request id from the
        /// reply's result field, then uploads each image in request.images to setOnlineReqFile with
        /// that id. iscompleted ends true only when the first post and every upload succeed. The
        /// dialog is shown and closed on the UI thread, and any exception closes it and shows an
        /// error toast.
        /// </summary>
        private async void saveFile()
        {
            try
            {
                RunOnUiThread(() =>
                {
                    mDialog = new ProgressDialog(this);
                    mDialog.SetMessage("لطفا منتظر بمانید...");
                    mDialog.SetCancelable(false);
                    mDialog.Show();
                });
                var note = request.reqNote;
                bool iscompleted = false;
                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(Constants.apiAddress);
                    client.DefaultRequestHeaders.Clear();
                    // The images list in the JSON body is left empty; the image bytes go up one by
                    // one after the request id is known.
                    var img = new List<reqParaAptImgDto>();
                    // NullValueHandling.Ignore drops srv and any other null member from the body.
                    var httpContent = new StringContent(JsonConvert.SerializeObject(new reqParaAptDto(){ntlId = request.ntlId,hspl = request.hspl,srv = null
                                        ,reqNote = note,images = img,aptid = phyId,aptD = Convert.ToDateTime(startTime)},
                                    new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }),
                                    Encoding.UTF8, "application/json");
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    HttpResponseMessage response = await client.PostAsync("SetOnlineRequest", httpContent);
                    if (response.IsSuccessStatusCode)
                    {
                        JObject jsonobj = JObject.Parse(await response.Content.ReadAsStringAsync());
                        // The result field holds the new request id as an integer; every image
                        // upload is tied to it.
                        var reqid = JsonConvert.DeserializeObject<int>(jsonobj["result"].ToString());
                        iscompleted = true;

                        // Each image becomes a multipart part named "file" with its path as the
                        // file name, both quoted in the header, sent through the same client and
                        // base address.
                        foreach (var image in request.images)
                        {
                            var multipartContent = new System.Net.Http.MultipartFormDataContent();
                            var stream = new MemoryStream(image.img);

                            multipartContent.Add(new StreamContent(stream),
                                "\"file\"",
                                $"\"{image.path}\"");

                            // With &=, one failed upload makes the whole result a failure, yet the
                            // remaining uploads still run.
                            iscompleted &= (await client.PostAsync("setOnlineReqFile?reqid=" + reqid.ToString(), multipartContent)).IsSuccessStatusCode;
                        }
                    }
                }
                // On success the message shows the booked number, date and start from
                // followAppointment, and confirming opens HomeActivity; otherwise an error toast
                // is shown.
                RunOnUiThread(() =>
                {
                    mDialog.Dismiss();
                    if (iscompleted)
                    {
                        Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
                        var msg = String.Format("شماره نوبت {0} برای شما ذخیره گردید  پزشک در تاریخ {1} در محدوده ساعت {2} با شما تماس گرفته خواهد شد.",
                            followAppointment.AppointmentNumber.ToString(), followAppointment.AppointmentDate, followAppointment.StartDate);
                        alert.SetMessage(msg);
                        alert.SetIcon(Resource.Drawable.message);
                        alert.SetPositiveButton("تایید", (senderAlert, args) =>
                        {
                            var intent = new Intent(this, typeof(HomeActivity));
                            intent.PutExtra("ntId", userNatinalCode);
                            intent.PutExtra("mobile", mobile);
                            StartActivity(intent);
                        });
                        alert.SetCancelable(false);
                        alert.Show();
                    }
                    else
                        ToastNotification.ToastNoti(this, "سیستم ثبت با خطا مواجه گردید!");
                });
            }

            catch (Exception)
            {
                // Closes the dialog created at the top of this method.
                mDialog.Dismiss();
                ToastNotification.ToastNoti(this, "سیستم ثبت با خطا مواجه گردید!");
            }
        }

        /// <summary>
        /// Restores the plain background of the previously tapped row, highlights the new one and
        /// copies its slot fields. Num must hold an integer string or int.Parse throws.
        /// </summary>
        private void ListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (seletedItem != null)
            {
                seletedItem.View.SetBackgroundResource(Resource.Drawable.rounded_corner);
            }
            seletedItem = e;
            TimeSelected = listTurn[e.Position].Time;
            ShiftTypeId = listTurn[e.Position].ShiftTypeId;
            srvId = listTurn[e.Position].srvId;
            startTime = listTurn[e.Position].startTime;
            turnNumber = int.Parse(listTurn[e.Position].Num);
            e.View.SetBackgroundResource(Resource.Color.colorSelect);
        }

        /// <summary>
        /// Creates the service client from the BaseDoctor binding and endpoint and attaches six
        /// completion handlers; OnCreate calls it once, before any service call.
        /// </summary>
        private void InitializeNobatDarmanSvcClient()
        {
            var binding = BaseDoctor.CreateBasicHttp();
            _client = new NobatDarmanServiceClient(binding, BaseDoctor.EndPoint);
            _client.GetTurnTableCompleted += GetTurnTableCompleted;
            _client.SaveAppointmentInfoCompleted += SaveAppointmentInfoCompleted;
            _client.SaveAppointmentOnlineInfoCompleted += SaveAppointmentOnlineInfoCompleted;
            _client.GetPationInfoCompleted += GetPationInfoCompleted;
            _client.GetdoctorIdCompleted += GetdoctorIdCompleted;
            _client.SetOnlineRequestCompleted += SetOnlineRequestCompleted;
        }

        /// <summary>
        /// An error, a cancellation, a null result or an aptId of -1 or -2 each produce a message
        /// that is toasted on the UI thread and ends the flow.
        /// </summary>
        private void SaveAppointmentInfoCompleted(object sender, SaveAppointmentInfoCompletedEventArgs e)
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
                if (e.Result != null)
                {
                    followAppointment = e.Result;
                    // The two codes are checked separately; any other aptId counts as a booking
                    // that was accepted.
                    if (followAppointment.aptId == -1)
                    {
                        msg = "برای این پزشک  تمامی نوبت ها پر شده است";
                    }
                    if (followAppointment.aptId == -2)
                    {
                        msg = "برای این کد ملی قبلا نوبت ذخیره شده است";
                    }
                }
                else
                {
                    msg = "!عدم برقراری ارتباط با سرویس لطفا دقایقی بعد مجداد سعی کنید";
                }
            }
            // With no message, a selected slot leads to saveFile for the online form or to
            // HomeActivity with the booked number and start time otherwise.
            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                    return;
                }

                if (seletedItem != null)
                {
                        if (formType == "online")
                        {
                            // The accepted aptId is stored on request before saveFile runs.
                            request.aptid = followAppointment.aptId;
                            saveFile();
                        }
                        else
                        { 
                        var intent = new Intent(this, typeof(HomeActivity));
                        intent.PutExtra("Number", followAppointment.AppointmentNumber.ToString());
                        intent.PutExtra("Time", followAppointment.StartDate);
                        intent.PutExtra("ntId", userNatinalCode);
                        intent.PutExtra("mobile", mobile);
                        StartActivity(intent);
                        }
                }
                else
                {
                    ToastNotification.ToastNoti(this, "وقت مورد نظر خود را انتخاب نمایید!");
                }
            });
        }

        /// <summary>
        /// Same flow as SaveAppointmentInfoCompleted, answering the online save call, which also
        /// sets followAppointment before any message check.
        /// </summary>
        private void SaveAppointmentOnlineInfoCompleted(object sender, SaveAppointmentOnlineInfoCompletedEventArgs e)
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
                if (e.Result != null)
                {
                    followAppointment = e.Result;
                    if (followAppointment.aptId == -1)
                    {
                        msg = "برای این پزشک  تمامی نوبت ها پر شده است";
                    }
                    if (followAppointment.aptId == -2)
                    {
                        msg = "برای این کد ملی قبلا نوبت ذخیره شده است";
                    }
                }
                else
                {
                    msg = "برای این کد ملی قبلا نوبت ذخیره شده است";
                }
            }
            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                    return;
                }

                if (seletedItem != null)
                {
                    if (formType == "online")
                    {
                        request.aptid = followAppointment.aptId;
                        saveFile();
                    }
                    else
                    { 
                    var intent = new Intent(this, typeof(HomeActivity));
                    intent.PutExtra("Number", followAppointment.AppointmentNumber.ToString());
                    intent.PutExtra("Time", followAppointment.StartDate);
                    intent.PutExtra("ntId", userNatinalCode);
                    intent.PutExtra("mobile", mobile);
                    StartActivity(intent);
                    }

                }
                else
                {
                    ToastNotification.ToastNoti(this, "وقت مورد نظر خود را انتخاب نمایید!");
                }
            });
        }

        /// <summary>
        /// On success opens HomeActivity with the number and start time from followAppointment, so
        /// that field must already hold an accepted booking.
        /// </summary>
        private void SetOnlineRequestCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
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
            RunOnUiThread((() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                }
                else
                {
                    var intent = new Intent(this, typeof(HomeActivity));
                    intent.PutExtra("Number", followAppointment.AppointmentNumber.ToString());
                    intent.PutExtra("Time", followAppointment.StartDate);
                    intent.PutExtra("ntId", userNatinalCode);
                    intent.PutExtra("mobile", mobile);
                    StartActivity(intent);
                }

            }));
        }
        /// <summary>
        /// On success the returned id replaces phyId; only failures are shown.
        /// </summary>
        private void GetdoctorIdCompleted(object sender, GetdoctorIdCompletedEventArgs e)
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
                phyId = e.Result;
            }
            RunOnUiThread((() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                }

            }));
        }
        /// <summary>
        /// pationInfo is replaced only on success and otherwise keeps its previous value.
        /// </summary>
        private void GetPationInfoCompleted(object sender, GetPationInfoCompletedEventArgs e)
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
                pationInfo = e.Result;
            }
            RunOnUiThread((() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                }

            }));
        }
        /// <summary>
        /// Copies the result into listTime, then on the UI thread maps each turn to an
        /// AppointMentTime row and binds the adapter. An empty table shows an alert whose button
        /// goes back.
        /// </summary>
        private void GetTurnTableCompleted(object sender, GetTurnTableCompletedEventArgs e)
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
                listTime = new List<NobatWcfService.TurnInfo>();
                foreach (var item in e.Result)
                {
                    listTime.Add(item);
                }
            }
            RunOnUiThread((() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                }
                else
                {
                    if (listTime.Count > 0)
                    {
                        listTurn = new List<AppointMentTime>();
                        foreach (var item in listTime)
                        {
                            AppointMentTime appointmentTime = new AppointMentTime();
                            appointmentTime.Skill = item.skill;
                            appointmentTime.Num = item.num;
                            // Day name and shift date joined by an underscore; for dayName "X" and
                            // shiftDate "Y" Time becomes "X_Y".
                            appointmentTime.Time = item.dayName + "_" + item.shiftDate;
                            appointmentTime.shift = item.shift;
                            appointmentTime.shiftType = item.shiftType;
                            appointmentTime.shiftDate = item.shiftDate;
                            appointmentTime.DoctorName = item.DoctorName;
                            appointmentTime.DoctorNezam = item.DoctorNezam;
                            appointmentTime.ShiftTypeId = item.ShiftTypeId;
                            appointmentTime.srvId = item.srvid;
                            appointmentTime.startTime = item.startTime;
                            listTurn.Add(appointmentTime);
                        }
                        listAppointment.Adapter = new AppointmentListAdapter(this, listTurn);
                        // Taps are not handled before the list loads, since the handler is
                        // attached only here.
                        listAppointment.ItemClick += ListItemClick;
                    }
                    else
                    {
                        Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
                        alert.SetMessage("تمامی نوبتها پر شده است!");
                        alert.SetIcon(Resource.Drawable.message);
                        alert.SetPositiveButton("تایید", (senderAlert, args) =>
                        {
                            OnBackPressed();
                        });
                        alert.SetCancelable(false);
                        alert.Show();
                    }
                }
                // Runs after every branch, the error branch included, so the dialog from OnCreate
                // does not stay up.
                mDialog.Dismiss();
            }));
        }
        /// <summary>
        /// Builds today's date in the PersianCalendar as year, month and day digits, with month and
        /// day zero-padded to two places, so month 7 and day 3 become "07" and "03". Posts it with
        /// the national code and typeOFCheck "3", stores the result field in pntInfo when the reply
        /// is "OK", and returns pntInfo either way.
        /// </summary>
        private async Task<CheckHealthReturnDto> GetEstehaghInfo(string ntlId)
        {
            using (var client = new HttpClient())
            {
                PersianCalendar persian = new PersianCalendar();

                var getmounth = persian.GetMonth(DateTime.Now).ToString().Length < 2 ? "0" + persian.GetMonth(DateTime.Now).ToString() : persian.GetMonth(DateTime.Now).ToString();
                var getDay = persian.GetDayOfMonth(DateTime.Now).ToString().Length < 2 ? "0" + persian.GetDayOfMonth(DateTime.Now).ToString() : persian.GetDayOfMonth(DateTime.Now).ToString();
                string dateNow = persian.GetYear(DateTime.Now).ToString() + getmounth + getDay;
                var param = new CheckHealthDto
                {
                    dateNow = dateNow,
                    identityId = ntlId,
                    serialNo = "",
                    typeOFCheck = "3"
                };
                client.BaseAddress = new Uri(Constants.apiAddress);
                client.DefaultRequestHeaders.Clear();
                var json = JsonConvert.SerializeObject(param);
                client.DefaultRequestHeaders.Accept
                    .Add(new MediaTypeWithQualityHeaderValue("application/json"));
                HttpContent postBody = new StringContent(json, Encoding.UTF8, "application/json");

                var response = await client.PostAsync("CheckHealth3 ", postBody);
                // The reason phrase text is checked rather than the numeric status code.
                if (response.ReasonPhrase == "OK")
                {
                    JObject jsonobj = JObject.Parse(await response.Content.ReadAsStringAsync());
                    pntInfo = JsonConvert.DeserializeObject<CheckHealthReturnDto>(jsonobj["result"].ToString());
                }
                // Without an "OK" reply this is the earlier value, or null if no call has
                // succeeded yet.
                return pntInfo;
            }
        }
    }
}
