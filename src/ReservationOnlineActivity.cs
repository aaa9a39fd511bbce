/*
 * Runs one screen where a user books an online appointment. The user enters or picks a national
 * code, chooses a province, then a medical center, a clinic and a doctor, and may attach up to
 * five files. Each spinner choice fires an async call on the shared service client. That call's
 * completion handler fills the next spinner, and the ids and the IP it picks up are stored in
 * fields for later calls. The appointment button validates the form, builds the request and starts
 * a chain of calls: patient info, then the center's time window, then the existing-appointment
 * check. If that chain passes, the user moves to the time list screen. The attachment list and
 * five on-screen slots stay in step through AddFile and DeletItem.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Plugin.FilePicker;
using Java.IO;
using static Android.Widget.AdapterView;
using Jalbero.Apk.NobatDarman.DataModel;
using NobatWcfService;
using System.ServiceModel;
using System.Xml.Serialization;
using Java.Util;
using Android.Graphics.Drawables;
using Android.Content.Res;
using Android.Support.V4.Graphics.Drawable;
using Android.Text.Method;
using Android.Views.Animations;
using Android.Graphics;
using Android.Views.InputMethods;
using Android.Content.PM;
using Android.Provider;
using File = System.IO.File;
using Jalbero.Apk.NobatDarman.Class;

namespace Jalbero.Apk.NobatDarman
{
    /// <summary>
    /// Fields here act as shared state between event handlers. Selection handlers write the ids and
    /// IP, and the service completion handlers and NobatClick read them.
    /// </summary>
    [Activity(Label = "ReservationOnlineActivity")]
    public class ReservationOnlineActivity : BaseActivity
    {
        string city;
        string phyNm;
        string userNatinalCode;
        /// <summary>
        /// Taken from the selected province's entry and passed with every later service call, so
        /// every call after the province step goes out with the IP chosen there.
        /// </summary>
        string IP;
        /// <summary>
        /// Each imgNPath remembers which file path occupies slot N. The delete buttons use it to
        /// find the matching attachFiles entry.
        /// </summary>
        string img1Path;
        string img2Path;
        string img3Path;
        string img4Path;
        string img5Path;
        /// <summary>
        /// Shown during loading and replaced by a new instance in NobatClick. The completion
        /// handlers dismiss whichever instance the field holds at that moment.
        /// </summary>
        ProgressDialog mDialog;
        Spinner spProvince;
        Spinner spMedicalCenter;
        Spinner spClinik;
        Spinner spDoctor;
        AutoCompleteTextView autoNatinalCode;
        /// <summary>
        /// Saved members from the local db. Each becomes one autocomplete suggestion.
        /// </summary>
        List<Members> memberList;
        TextView txtError;
        /// <summary>
        /// True while the hint label is shown, so the fade-in runs once per stretch of non-empty
        /// text rather than on every keystroke.
        /// </summary>
        bool isShow = false;
        /// <summary>
        /// Medical centers in the same order as listString. Lookups match an entry by its Title
        /// against the spinner's selected text.
        /// </summary>
        List<generalType> ligeneral;
        List<generalType> cliniclGeneral;
        List<generalType> doctorList;
        List<generalType> listspProvince;
        /// <summary>
        /// Set by the selection handlers and default to 0. Each lookup only fires the next request
        /// when its id is greater than 0.
        /// </summary>
        int orgnId;
        int phyId;
        int prvId;
        int clinicId;
        private bool isValidNaN = true;
        List<string> listString;
        List<string> cliniclistString;
        List<string> doctorlistString;
        /// <summary>
        /// Holds at most five entries, one per visible slot. NobatClick reads every entry's bytes
        /// into the request.
        /// </summary>
        List<attachFilesInfo> attachFiles;
        ImageAdapter image_adapter;
        GridView gridView;
        RelativeLayout img1;
        RelativeLayout img2;
        RelativeLayout img3;
        RelativeLayout img4;
        RelativeLayout img5;
        /// <summary>
        /// Filled by GetPationInfoCompleted. Its PatientId is read later by GetTimeOrgnCompleted.
        /// </summary>
        AppointmentService.Patient pationInfo;
        /// <summary>
        /// Filled by GetTimeOrgnCompleted. isValid decides whether the chain goes on, and strTime
        /// and endTime fill the refusal message.
        /// </summary>
        NobatWcfService.ValidTimeGetAppointMent validTime;
        Button btnNobat;
        ImageButton btnDelete1;
        ImageButton btnDelete2;
        ImageButton btnDelete3;
        ImageButton btnDelete4;
        ImageButton btnDelete5;

        /// <summary>
        /// Finds the views, wires the handlers, builds the service client and starts the province
        /// request. The lower spinners stay disabled until their lists arrive.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.ReservationOnline);
            img1 = FindViewById<RelativeLayout>(Resource.Id.layout1);
            img2 = FindViewById<RelativeLayout>(Resource.Id.layout2);
            img3 = FindViewById<RelativeLayout>(Resource.Id.layout3);
            img4 = FindViewById<RelativeLayout>(Resource.Id.layout4);
            img5 = FindViewById<RelativeLayout>(Resource.Id.layout5);
            btnDelete1 = FindViewById<ImageButton>(Resource.Id.btnDelete1);
            // All five delete buttons share one handler, which tells them apart by the sender's
            // view id.
            btnDelete1.Click += ButtonDelteClick;
            btnDelete2 = FindViewById<ImageButton>(Resource.Id.btnDelete2);
            btnDelete2.Click += ButtonDelteClick;
            btnDelete3 = FindViewById<ImageButton>(Resource.Id.btnDelete3);
            btnDelete3.Click += ButtonDelteClick;
            btnDelete4 = FindViewById<ImageButton>(Resource.Id.btnDelete4);
            btnDelete4.Click += ButtonDelteClick;
            btnDelete5 = FindViewById<ImageButton>(Resource.Id.btnDelete5);
            btnDelete5.Click += ButtonDelteClick;
            // Runtime permissions exist from API 23 (M) on. Older versions grant them at install
            // time, so the request only runs on newer devices.
            if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                RequestPermissions(new string[]{ 
                            Android.Manifest.Permission.ReadExternalStorage,
                            Android.Manifest.Permission.WriteExternalStorage,
                            Android.Manifest.Permission.RecordAudio,
                            Android.Manifest.Permission.Camera}, 0);
            }

            // Must exist before any AddFile call. Picker and recorder callbacks append to it.
            attachFiles = new List<attachFilesInfo>();
            // The logged-in user's code from the starting intent. It is passed on under two keys
            // when the time list screen opens, and it prefills the field.
            userNatinalCode = Intent.GetStringExtra("ntId");
            mDialog = new ProgressDialog(this);
            mDialog.SetMessage("لطفا منتظر بمانید...");
            mDialog.SetCancelable(false);
            // This dialog stays up until GetProvinceListCompleted dismisses it, whether the
            // request succeeds or fails.
            mDialog.Show();
            // The client must exist and its Completed events be wired before the first async call
            // below, or the province result would have no handler.
            InitializeNobatDarmanSvcClient();
            List<string> terms = new List<string>();
            terms.Add("صبح");
            terms.Add("عصر");
            terms.Add("شب");
            gridView = FindViewById<GridView>(Resource.Id.gridview);
            spDoctor = FindViewById<Spinner>(Resource.Id.spDoctor);
            spClinik = FindViewById<Spinner>(Resource.Id.spClinik);
            spMedicalCenter = FindViewById<Spinner>(Resource.Id.spMedicalCenter);
            spProvince = FindViewById<Spinner>(Resource.Id.spProvince);
            // Only the province spinner starts enabled. Each completion handler enables its own
            // spinner once a non-empty list arrives.
            spClinik.Enabled = spDoctor.Enabled = spMedicalCenter.Enabled = false;
            // First link of the cascade. Its handler fills spProvince, and the province selection
            // then requests medical centers.
            _client.GetProvinceOnlineListAsync(AppointmentService.orgnType.Online);

            autoNatinalCode = FindViewById<AutoCompleteTextView>(Resource.Id.drNatinalCode);
            autoNatinalCode.CustomSelectionActionModeCallback = new CallBackAction();
            // The text is set before any TextChanged handler is attached, so prefilling fires
            // neither handler. That is why the validity check is also started by hand further
            // down.
            autoNatinalCode.Text = userNatinalCode;
            autoNatinalCode.TextChanged += TextChangedNatinalCode;
            autoNatinalCode.CustomSelectionActionModeCallback = new CallBackAction();
            // Every suggestion is natinalNUmber, name and family joined by single spaces. Picking
            // one therefore puts more than ten characters in the field.
            memberList = db.GetMembersList();
            List<string> memberlistString = new List<string>();

            foreach (var item in memberList)
            {
                memberlistString.Add(item.natinalNUmber + " " + item.name + " " + item.family);
            }

            ArrayAdapter adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerDropDownItem, memberlistString);
            autoNatinalCode.Adapter = adapter;
            // A second TextChanged handler. Both run on every change, and only this one sends the
            // ten-character validity check.
            autoNatinalCode.TextChanged += NaNTextChange;
            // Tapping the field empties it, which makes both text handlers hide the hint and reset
            // isShow.
            autoNatinalCode.Click += (a, e) => {
                autoNatinalCode.Text = "";
            };
            txtError = FindViewById<TextView>(Resource.Id.errorTxt);
            var attachFile = FindViewById<Button>(Resource.Id.btnAttachFile);
            attachFile.Click += AttachFileClick;
            btnNobat = FindViewById<Button>(Resource.Id.btnAppointment);
            btnNobat.Click += NobatClick;
            // Each recorder button replaces any dialog already tagged "dialog" before showing its
            // own. Re-adding a fragment that is already on the back stack would crash.
            FindViewById<Button>(Resource.Id.btnRecordVoice).Click += (a, e) => {
                var transaction = FragmentManager.BeginTransaction();
                //Remove fragment else it will crash as it is already added to backstack
                var prev = FragmentManager.FindFragmentByTag("dialog");
                if (prev != null)
                {
                    transaction.Remove(prev);
                }
                transaction.AddToBackStack(null);
                FileHandler _fileHandler = new FileHandler();
                // A fresh GUID name per recording keeps a new voice file from overwriting an
                // earlier one in the app directory.
                string audioFileName = Guid.NewGuid().ToString() + ".mp3";
                string filePath = System.IO.Path.Combine(_fileHandler.GetAppDirectoryAbsolutePath(this), audioFileName);
                // Create and show the dialog.
                var audioRecorderActivity = AudioRecorderActivity.NewInstance(savedInstanceState, this, this, filePath);
                audioRecorderActivity.Show(transaction, "dialog");

                // optionally configure "dialog.DialogClosed". This gets triggered once the dialog is closed, the result is passed as an argument.
                audioRecorderActivity.DialogClosed += OnRecorderDialogClosed;

            };
            // Checks the prefilled code once, since the handler that checks on typing was attached
            // after the text was set.
            _client.CheckValidPationOnlineRequestAsync(autoNatinalCode.Text);
            // The video recorder is created with the mode string "video" instead of a file path.
            // OnRecorderDialogClosed reads the result's typ to decide which button to lock.
            FindViewById<Button>(Resource.Id.btnRecordVideo).Click += (a, e) => {
                var transaction = FragmentManager.BeginTransaction();
                //Remove fragment else it will crash as it is already added to backstack
                var prev = FragmentManager.FindFragmentByTag("dialog");
                if (prev != null)
                {
                    transaction.Remove(prev);
                }
                transaction.AddToBackStack(null);
                FileHandler _fileHandler = new FileHandler();
                // Create and show the dialog.
                var videoRecorder = videoRecorderActivity.NewInstance(savedInstanceState, this, this, "video");
                videoRecorder.Show(transaction, "dialog");

                // optionally configure "dialog.DialogClosed". This gets triggered once the dialog is closed, the result is passed as an argument.
                videoRecorder.DialogClosed += OnRecorderDialogClosed;

            };
            // Image capture uses the same recorder dialog in "pic" mode and the same close handler
            // as video and voice.
            FindViewById<Button>(Resource.Id.btnTakeImage).Click += (a, e) => {
                var transaction = FragmentManager.BeginTransaction();
                //Remove fragment else it will crash as it is already added to backstack
                var prev = FragmentManager.FindFragmentByTag("dialog");
                if (prev != null)
                {
                    transaction.Remove(prev);
                }
                transaction.AddToBackStack(null);
                FileHandler _fileHandler = new FileHandler();
                string FileName = Guid.NewGuid().ToString() + ".png";
                string filePath = System.IO.Path.Combine(_fileHandler.GetAppDirectoryAbsolutePath(this), FileName);
                // Create and show the dialog.
                var videoRecorder = videoRecorderActivity.NewInstance(savedInstanceState, this, this, "pic");
                videoRecorder.Show(transaction, "dialog");

                // optionally configure "dialog.DialogClosed". This gets triggered once the dialog is closed, the result is passed as an argument.
                videoRecorder.DialogClosed += OnRecorderDialogClosed;

            };
        }

        /// <summary>
        /// Maps the clicked delete button to its slot layout and that slot's stored path. DeletItem
        /// then asks for confirmation before removing anything.
        /// </summary>
        private void ButtonDelteClick(object sender, EventArgs e)
        {
            int id = (sender as ImageButton).Id;

            if (id == Resource.Id.btnDelete1)
            {
                DeletItem(img1, img1Path);
            }
            else if (id == Resource.Id.btnDelete2)
            {
                DeletItem(img2, img2Path);
            }
            else if (id == Resource.Id.btnDelete3)
            {
                DeletItem(img3, img3Path);
            }
            else if (id == Resource.Id.btnDelete4)
            {
                DeletItem(img4, img4Path);
            }
            else if (id == Resource.Id.btnDelete5)
            {
                DeletItem(img5, img5Path);
            }
        }
        /// <summary>
        /// Shows the hint label with a fade-in the first time the field becomes non-empty, tints
        /// the field background white and hides the error text. Emptying the field hides the hint
        /// again and resets isShow, so the next input fades it in again.
        /// </summary>
        private void TextChangedNatinalCode(object sender, TextChangedEventArgs e)
        {
            TextView hint = FindViewById<TextView>(Resource.Id.hintNatinalCodeTxt);
            if (!string.IsNullOrEmpty(autoNatinalCode.Text))
            {
                if (!isShow)
                {
                    isShow = true;
                    Animation fadeIn = AnimationUtils.LoadAnimation(this, Resource.Animation.fadein);
                    fadeIn.Reset();
                    hint.ClearAnimation();
                    hint.StartAnimation(fadeIn);
                    hint.Visibility = ViewStates.Visible;
                    // The background is wrapped before tinting so SetTintList works through the
                    // support library on older API levels too.
                    Drawable normalDrawable = DrawableCompat.Wrap(autoNatinalCode.Background);
                    DrawableCompat.SetTintList(normalDrawable, ColorStateList.ValueOf(Color.White));
                    autoNatinalCode.SetBackgroundDrawable(normalDrawable);
                    txtError.Visibility = ViewStates.Invisible;
                }
            }
            else
            {
                hint.ClearAnimation();
                hint.Visibility = ViewStates.Invisible;
                isShow = false;

            }
        }

        /// <summary>
        /// Runs when a recorder dialog closes. On success the file is added with self true, marking
        /// it recorder-made so that DeletItem can later re-enable its button. The button for that
        /// kind is then disabled and greyed, allowing one recording of each kind at a time. Any typ
        /// other than "video" or "pic" is treated as voice.
        /// </summary>
        private void OnRecorderDialogClosed(object sender, DialogEventArgs e)
        {

            if (e.ReturnValue)
            {
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(e.ReturnStrValue);
                var length = fileInfo.Length.ToString();
                AddFile(e.ReturnStrValue, e.typ, fileInfo.Name, true);


                if (e.typ == "video")
                {
                    FindViewById<Button>(Resource.Id.btnRecordVideo).Enabled = false;
                    FindViewById<Button>(Resource.Id.btnRecordVideo).SetBackgroundColor(Color.LightGray);
                }
                else if (e.typ == "pic")
                {
                    FindViewById<Button>(Resource.Id.btnTakeImage).Enabled = false;
                    FindViewById<Button>(Resource.Id.btnTakeImage).SetBackgroundColor(Color.LightGray);
                }
                else
                {
                    FindViewById<Button>(Resource.Id.btnRecordVoice).Enabled = false;
                    FindViewById<Button>(Resource.Id.btnRecordVoice).SetBackgroundColor(Color.LightGray);
                }
            }

        }

        /// <summary>
        /// Checks the national code, then each spinner in order, stopping at the first failure with
        /// a toast. If all pass, it shows a progress dialog, packs the note and every attachment
        /// into reqonlineDto and starts the patient info call. The rest of the chain runs in the
        /// completion handlers.
        /// </summary>
        private void NobatClick(object sender, EventArgs e)
        {
            try
            {

                // IsValidNatinalCode comes from the base class. An empty field is rejected before
                // it is ever called.
                if (string.IsNullOrEmpty(autoNatinalCode.Text) || !IsValidNatinalCode(autoNatinalCode.Text))
                {
                    RunOnUiThread(() =>
                    {
                        mDialog.Dismiss();
                        ToastNotification.ToastNoti(this, "کد ملی وارد شده معتبر نمی باشد!");
                    });
                }
                else if (string.IsNullOrEmpty(spProvince.SelectedItem?.ToString()))
                {
                    RunOnUiThread(() =>
                    {
                        mDialog.Dismiss();
                        ToastNotification.ToastNoti(this, "استان را انتخاب نمایید!");
                    });
                }
                else if (string.IsNullOrEmpty(spMedicalCenter.SelectedItem?.ToString()))
                {
                    RunOnUiThread(() =>
                    {
                        mDialog.Dismiss();
                        ToastNotification.ToastNoti(this, "مرکز درمانی را انتخاب نمایید!");
                    });
                }
                else if (string.IsNullOrEmpty(spClinik.SelectedItem?.ToString()))
                {
                    RunOnUiThread(() =>
                    {
                        mDialog.Dismiss();
                        ToastNotification.ToastNoti(this, "مرکز درمانی را انتخاب نمایید!");
                    });
                }
                else if (string.IsNullOrEmpty(spDoctor.SelectedItem?.ToString()))
                {
                    RunOnUiThread(() =>
                    {
                        mDialog.Dismiss();
                        ToastNotification.ToastNoti(this, "پزشک را انتخاب نمایید!");
                    });
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        // The field now points at this new dialog. The completion handlers of the
                        // chain dismiss it when a step fails or the chain ends.
                        mDialog = new ProgressDialog(this);
                        mDialog.SetMessage("لطفا منتظر بمانید...");
                        mDialog.SetCancelable(false);
                        mDialog.Show();
                    });

                    var reqNote = FindViewById<EditText>(Resource.Id.reqNote).Text;
                    List<reqParaAptImgDto> images = new List<reqParaAptImgDto>();
                    // Each attachment is read whole into memory from its URI path. An exception
                    // while reading lands in the catch below, which dismisses the dialog and
                    // toasts the exception message.
                    foreach (var item in attachFiles)
                    {
                        reqParaAptImgDto img = new reqParaAptImgDto
                        {
                            img = File.ReadAllBytes(item.uri.Path),
                            imgNm = item.fileName,
                            path = item.path
                        };
                        images.Add(img);
                    }

                    // hspl is the medical center entry whose Title equals the selected text.
                    // FirstOrDefault gives null when no title matches.
                    reqonlineDto = new reqParaAptDto
                    {
                        ntlId = autoNatinalCode.Text,
                        hspl = ligeneral.Where(a => a.Title == spMedicalCenter.SelectedItem.ToString()).FirstOrDefault(),
                        srv = new generalType(),
                        reqNote = reqNote,
                        dptId = 0,
                        images = images
                    };
                    // First link of the chain: GetPationInfoCompleted, then GetTimeOrgnCompleted,
                    // then CheckHasAppointMentCompleted.
                    _client.GetPationInfoAsync(autoNatinalCode.Text, IP);
                }

            }
            catch (Exception ex)
            {
                mDialog.Dismiss();
                ToastNotification.ToastNoti(this, ex.Message);
            }
        }

        /// <summary>
        /// Limits the picker to PNG, JPEG, PDF and any video MIME type, then hands off to
        /// PickAndShowFile. Exceptions raised there are shown as a generic load-error toast.
        /// </summary>
        private async void AttachFileClick(object sender, EventArgs e)
        {
            try
            {
                string[] fileType = null;

                fileType = new string[] {
                    "image/png", "image/jpeg",
                    "application/pdf",
                    "video/*",
                };

                await PickAndShowFile(fileType);
            }
            catch (System.Exception ex)
            {

                ToastNotification.ToastNoti(this, "خطا در لود اطلاعات!");
            }

        }

        /// <summary>
        /// Returns without action when the picker gives null, for example after a cancel. Otherwise
        /// it sorts the file by name ending and checks its size before adding it. Images and audio
        /// are capped at 2097152 bytes (2 × 1024 × 1024, 2 MB), so a 3,000,000-byte png is refused
        /// with a toast. mp4 is capped at 146800640 bytes (140 × 1024 × 1024). Any other ending is
        /// added as "file" with no size check.
        /// </summary>
        async Task PickAndShowFile(string[] fileTypes)
        {
            try
            {
                var fileData = await CrossFilePicker.Current.PickFile(fileTypes);
                if (fileData != null)
                {
                    string fileName = fileData.FileName;
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(fileData.FilePath);
                    var length = fileInfo.Length.ToString();
                    if (fileData.FileName.EndsWith("jpg", StringComparison.OrdinalIgnoreCase) || fileData.FileName.EndsWith("png", StringComparison.OrdinalIgnoreCase))
                    {

                        if (int.Parse(length) > 2097152)
                        {
                            Toast.MakeText(this, "حجم فایل بیش از 2 MB مجاز نمی باشد!\nلطفا کیفیت فایل را کاهش دهید.", ToastLength.Long).Show();
                        }
                        else
                            AddFile(fileData.FilePath, "pic", fileName, false);
                    }
                    else if (fileData.FileName.EndsWith("mp3", StringComparison.OrdinalIgnoreCase) || fileData.FileName.EndsWith("3gpp", StringComparison.OrdinalIgnoreCase))
                    {
                        if (int.Parse(length) > 2097152)
                        {
                            Toast.MakeText(this, "حجم فایل بیش از 2 MB مجاز نمی باشد!\nلطفا کیفیت فایل را کاهش دهید.", ToastLength.Long).Show();
                        }
                        else
                            AddFile(fileData.FilePath, "voice", fileName, false);
                    }
                    else if (fileData.FileName.EndsWith("mp4", StringComparison.OrdinalIgnoreCase))
                    {
                        if (int.Parse(length) > 146800640)
                        {
                            Toast.MakeText(this, "حجم فایل بیش از 140 MB مجاز نمی باشد!\nلطفا کیفیت فایل را کاهش دهید.", ToastLength.Long).Show();
                        }
                        else
                            AddFile(fileData.FilePath, "video", fileName, false);
                    }
                    else
                        AddFile(fileData.FilePath, "file", fileName, false);
                }
            }
            catch (Exception Ex)
            {
            }
        }

        

        /// <summary>
        /// Builds the client from BaseDoctor's binding and endpoint and subscribes each Completed
        /// event to its handler once. Every later async call reuses this single client.
        /// </summary>
        private void InitializeNobatDarmanSvcClient()
        {
            var binding = BaseDoctor.CreateBasicHttp();
            _client = new NobatDarmanServiceClient(binding, BaseDoctor.EndPoint);
            _client.GetMedicalCenterOnlineCompleted += GetMedicalCenterCompleted;
            _client.GetClinikOnlineCompleted += GetClinikCompleted;
            _client.GetDoctorCompleted += GetDoctorCompleted;
            _client.GetProvinceOnlineListCompleted += GetProvinceListCompleted;
            _client.GetPationInfoCompleted += GetPationInfoCompleted;
            _client.CheckHasAppointMentCompleted += CheckHasAppointMentCompleted;
            _client.GetTimeOrgnCompleted += GetTimeOrgnCompleted;
            _client.CheckValidPationOnlineRequestCompleted += CheckValidPationOnlineRequestCompleted;
        }

        /// <summary>
        /// Handles the server's check of the typed code. An error or cancel only dismisses the
        /// dialog and toasts. A nonzero rsl shows the server's cmnt text and greys out the
        /// appointment button. Zero clears the error text and re-enables the button in its normal
        /// blue.
        /// </summary>
        private void CheckValidPationOnlineRequestCompleted(object sender, CheckValidPationOnlineRequestCompletedEventArgs e)
        {
            string msg = null;
            // The event-based async pattern throws if Result is read after an error or cancel, so
            // Result is only touched once msg is known to be empty.
            if (e.Error != null)
            {
                msg = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                msg = "Request was cancelled.";
            }

            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    mDialog.Dismiss();
                    ToastNotification.ToastNoti(this, msg);
                }
                else
                {
                    NobatWcfService.outPutFile outPut = e.Result;
                    if (outPut.rsl != 0)
                    {


                        txtError.Text = outPut.cmnt;
                        txtError.Visibility = ViewStates.Visible;
                        btnNobat.Enabled = false;
                        btnNobat.SetBackgroundColor(Color.LightGray);
                    }
                    else
                    {
                        txtError.Text = "";
                        txtError.Visibility = ViewStates.Invisible;
                        btnNobat.Enabled = true;
                        btnNobat.SetBackgroundColor(Color.ParseColor("#047cc1"));
                    }
                }
            });
        }
        /// <summary>
        /// Last link of the chain. A positive result means a booking already exists for this code
        /// and becomes a blocking message. Zero opens AppointmentTimeListActivity with every
        /// selected id, the IP and the names. A negative result sets no message and opens nothing,
        /// so only the dialog is dismissed.
        /// </summary>
        private void CheckHasAppointMentCompleted(object sender, CheckHasAppointMentCompletedEventArgs e)
        {
            try
            {

                string msg = null;
                int reservNumber = 0;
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
                    if (e.Result > 0)
                        msg = " برای این کد ملی قبلا نوبت ذخیره شده است امکان گرفتن نوبت مجداد وجود ندارد";
                    reservNumber = e.Result;
                }

                RunOnUiThread(() =>
                {
                    if (!string.IsNullOrEmpty(msg))
                    {
                        mDialog.Dismiss();
                        ToastNotification.ToastNoti(this, msg);
                    }
                    else
                    {
                        mDialog.Dismiss();
                        if (reservNumber == 0)
                        {
                            var clinicSP = FindViewById<Spinner>(Resource.Id.spClinik);
                            var intent = new Intent(this, typeof(AppointmentTimeListActivity));
                            intent.PutExtra("phyId", phyId);
                            intent.PutExtra("orgnId", orgnId);
                            intent.PutExtra("IP", IP);
                            intent.PutExtra("clinikID", clinicId);
                            intent.PutExtra("prvId", prvId);
                            // Tomorrow's date, the same day GetTimeOrgnCompleted passed to
                            // CheckHasAppointMentAsync.
                            intent.PutExtra("aptD", DateTime.Now.AddDays(1).ToString());
                            // pntNatinaCode carries the code typed in the field, which can be
                            // another member's code. natinalCode and ntId both carry the logged-in
                            // user's code from the starting intent.
                            intent.PutExtra("pntNatinaCode", autoNatinalCode.Text);
                            intent.PutExtra("natinalCode", userNatinalCode);
                            intent.PutExtra("ntId", userNatinalCode);
                            intent.PutExtra("phyName", phyNm);
                            intent.PutExtra("mobile", mobile);
                            intent.PutExtra("clinikName", clinicSP.SelectedItem.ToString());
                            intent.PutExtra("formtype", "online");
                            StartActivity(intent);
                        }
                    }
                });

            }
            catch (System.Exception ex)
            {

            }
        }
        /// <summary>
        /// Middle link of the chain. If the center's window is open now, it checks for an existing
        /// appointment tomorrow. If not, it closes the progress dialog and shows a non-cancelable
        /// alert naming the allowed hours. Confirming that alert opens HomeActivity with ntid and
        /// mobile.
        /// </summary>
        private void GetTimeOrgnCompleted(object sender, GetTimeOrgnCompletedEventArgs e)
        {
            try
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
                    validTime = e.Result;
                }

                RunOnUiThread(() =>
                {
                    if (!string.IsNullOrEmpty(msg))
                    {
                        mDialog.Dismiss();
                        ToastNotification.ToastNoti(this, msg);
                    }
                    else
                    {
                        // validTime is only assigned on success, and this branch only runs when
                        // msg is empty, so it reads the value just received.
                        if (validTime.isValid)
                            _client.CheckHasAppointMentAsync(pationInfo.PatientId, DateTime.Now.AddDays(1), IP);
                        else
                        {
                            mDialog.Dismiss();
                            AlertDialog.Builder builder = new AlertDialog.Builder(this);
                            string message = string.Format("برای دریافت نوبت در این مرکز از ساعت {0} الی {1} اقدام نمایید.", validTime.strTime, validTime.endTime);
                            builder.SetMessage(message);
                            builder.SetIcon(Resource.Drawable.logo_main);

                            builder.SetPositiveButton("تایید", new EventHandler<DialogClickEventArgs>((senderAlert, args) =>
                            {
                                var intent = new Intent(this, typeof(HomeActivity));
                                intent.PutExtra("ntId", ntid);
                                intent.PutExtra("mobile", mobile);
                                StartActivity(intent);
                            }));
                            builder.SetCancelable(false);
                            builder.Show();
                        }

                    }
                });

            }
            catch (System.Exception ex)
            {

            }
        }
        /// <summary>
        /// Stores the returned patient and moves the chain on to the time-window check for the
        /// selected medical center. The progress dialog stays open until a later step finishes or
        /// one fails.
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

            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    mDialog.Dismiss();
                    ToastNotification.ToastNoti(this, msg);
                }
                else
                {
                    _client.GetTimeOrgnAsync(orgnId, IP);
                }
            });
        }

        /// <summary>
        /// Copies each province's id, Title and IP into listspProvince. A null result leaves the
        /// list empty.
        /// </summary>
        private void GetProvinceListCompleted(object sender, GetProvinceOnlineListCompletedEventArgs e)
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
                listspProvince = new List<generalType>();

                if (e.Result != null)
                {
                    foreach (var item in e.Result)
                    {
                        generalType val = new generalType();
                        val.id = item.id;
                        val.Title = item.Title;
                        val.IP = item.IP;
                        listspProvince.Add(val);
                    }
                }
            }

            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                }
                else
                {
                    // The adapter holds generalType objects, so each row shows that object's
                    // ToString(). ProvinceSelected compares Title with that same text, so the
                    // lookup depends on the two matching.
                    ArrayAdapter adapter = new ArrayAdapter(this, Resource.Layout.spinner_textview, Resource.Id.txtView, listspProvince);
                    spProvince.Adapter = adapter;
                    // A spinner reports its first selection once laid out, so the first province's
                    // centers load without a tap.
                    spProvince.ItemSelected += ProvinceSelected;
                }
                // Dismissed on both branches. This closes the dialog opened in OnCreate.
                mDialog.Dismiss();
            });
        }

        /// <summary>
        /// Finds the selected province's entry and stores its id and IP. Centers are requested only
        /// for an id above 0.
        /// </summary>
        private void ProvinceSelected(object sender, ItemSelectedEventArgs e)
        {
            prvId = listspProvince.Where(a => a.Title == spProvince.SelectedItem.ToString()).FirstOrDefault().id;
            IP = listspProvince.Where(a => a.Title == spProvince.SelectedItem.ToString()).FirstOrDefault().IP;
            if (prvId > 0)
            {

                _client.GetMedicalCenterOnlineAsync(prvId, IP, AppointmentService.orgnType.Online);
            }

        }

        /// <summary>
        /// Same hint handling as TextChangedNatinalCode, plus the server check. The check only
        /// fires when the text is exactly ten characters long. Typing the tenth digit sends it, an
        /// eleventh character does not, and choosing a suggestion (code, name and family) does not
        /// either.
        /// </summary>
        private void NaNTextChange(object sender, Android.Text.TextChangedEventArgs e)
        {

            TextView hint = FindViewById<TextView>(Resource.Id.hintNatinalCodeTxt);
            if (!string.IsNullOrEmpty(autoNatinalCode.Text))
            {
                if (autoNatinalCode.Text.Length == 10)
                {
                    _client.CheckValidPationOnlineRequestAsync(autoNatinalCode.Text);
                }

                if (!isShow)
                {
                    isShow = true;
                    Animation fadeIn = AnimationUtils.LoadAnimation(this, Resource.Animation.fadein);
                    fadeIn.Reset();
                    hint.ClearAnimation();
                    hint.StartAnimation(fadeIn);
                    hint.Visibility = ViewStates.Visible;
                    Drawable normalDrawable = DrawableCompat.Wrap(autoNatinalCode.Background);
                    DrawableCompat.SetTintList(normalDrawable, ColorStateList.ValueOf(Color.White));
                    autoNatinalCode.SetBackgroundDrawable(normalDrawable);
                    txtError.Visibility = ViewStates.Invisible;
                }
            }
            else
            {
                // The null check lets this handler run even when the layout has no hint view.
                if (hint != null)
                {
                    hint.ClearAnimation();
                    hint.Visibility = ViewStates.Invisible;
                    isShow = false;
                }
            }
        }
        /// <summary>
        /// Rebuilds the center names and entries as two lists in the same order, then fills
        /// spMedicalCenter. An empty result disables and clears the center, clinic and doctor
        /// spinners, so old choices cannot be submitted.
        /// </summary>
        private void GetMedicalCenterCompleted(object sender, GetMedicalCenterOnlineCompletedEventArgs e)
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
                listString = new List<string>();
                ligeneral = new List<generalType>();

                if (e.Result != null)
                {
                    foreach (var item in e.Result)
                    {
                        generalType val = new generalType();
                        val.id = item.id;
                        val.Title = item.Title;
                        listString.Add(item.Title);
                        ligeneral.Add(val);
                    }
                }
            }

            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                }
                else
                {
                    // If msg is set, listString was not rebuilt. This branch only runs after a
                    // successful call has just replaced it.
                    if (listString.Count() > 0)
                    {
                        ArrayAdapter adapter = new ArrayAdapter(this, Resource.Layout.spinner_textview, Resource.Id.txtView, listString);
                        spMedicalCenter.Adapter = adapter;
                        spMedicalCenter.ItemSelected += MedicalCenterItemSelected;
                        spMedicalCenter.Enabled = true;
                    }
                    else
                    {
                        // Setting the adapters to null makes SelectedItem null, which NobatClick's
                        // checks then reject.
                        spClinik.Enabled = spDoctor.Enabled = spMedicalCenter.Enabled = false;
                        spMedicalCenter.Adapter = null;
                        spClinik.Adapter = null;
                        spDoctor.Adapter = null;
                    }

                }
            });
        }

        /// <summary>
        /// Resolves the chosen center's id by title match, then asks for its clinics with the
        /// stored province id and IP.
        /// </summary>
        private void MedicalCenterItemSelected(object sender, ItemSelectedEventArgs e)
        {
            orgnId = ligeneral.FirstOrDefault(m => m.Title == (sender as Spinner).SelectedItem.ToString()).id;
            if (orgnId > 0)
                _client.GetClinikOnlineAsync(orgnId, prvId, IP, AppointmentService.orgnType.Online);
        }

        /// <summary>
        /// Like the center handler, but it also keeps each clinic's typ, which ClinicItemSelected
        /// passes on to the doctor request. An empty result disables and clears the clinic and
        /// doctor spinners.
        /// </summary>
        private void GetClinikCompleted(object sender, GetClinikOnlineCompletedEventArgs e)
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
                cliniclistString = new List<string>();
                cliniclGeneral = new List<generalType>();

                if (e.Result != null)
                {
                    foreach (var item in e.Result)
                    {
                        var val = new generalType();
                        val.id = item.id;
                        val.Title = item.Title;
                        val.typ = item.typ;
                        cliniclistString.Add(item.Title);
                        cliniclGeneral.Add(val);
                    }

                }
            }

            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                }
                else
                {
                    if (cliniclistString.Count > 0)
                    {
                        ArrayAdapter adapter = new ArrayAdapter(this, Resource.Layout.spinner_textview, Resource.Id.txtView, cliniclistString);
                        spClinik.Adapter = adapter;
                        spClinik.ItemSelected += ClinicItemSelected;
                        spClinik.Enabled = true;
                    }
                    else
                    {
                        spClinik.Enabled = spDoctor.Enabled = false;
                        spClinik.Adapter = null;
                        spDoctor.Adapter = null;
                    }
                }
            });
        }


        /// <summary>
        /// Resolves both the id and the typ of the clinic whose Title matches the selection. These,
        /// with the center and province ids and the IP, are sent to GetDoctorAsync.
        /// </summary>
        private void ClinicItemSelected(object sender, ItemSelectedEventArgs e)
        {
            clinicId = cliniclGeneral.Where(m => m.Title == (sender as Spinner).SelectedItem.ToString()).FirstOrDefault().id;
            string typ = cliniclGeneral.Where(m => m.Title == (sender as Spinner).SelectedItem.ToString()).FirstOrDefault().typ;
            if (clinicId > 0)
                _client.GetDoctorAsync(clinicId, orgnId, prvId, IP, typ);
        }


        /// <summary>
        /// Fills doctorList and doctorlistString in the same order. An empty result disables and
        /// clears spDoctor.
        /// </summary>
        private void GetDoctorCompleted(object sender, GetDoctorCompletedEventArgs e)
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
                doctorList = new List<generalType>();
                doctorlistString = new List<string>();

                if (e.Result != null)
                {
                    foreach (var item in e.Result)
                    {
                        var val = new generalType();
                        val.id = item.id;
                        val.Title = item.Title;
                        doctorlistString.Add(item.Title);
                        doctorList.Add(val);
                    }
                }
            }

            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                }
                else
                {
                    if (doctorlistString.Count > 0)
                    {
                        ArrayAdapter adapter = new ArrayAdapter(this, Resource.Layout.spinner_textview, Resource.Id.txtView, doctorlistString);
                        spDoctor.Adapter = adapter;
                        spDoctor.ItemSelected += doctorItemSelected;
                        spDoctor.Enabled = true;
                    }
                    else
                    {
                        spDoctor.Enabled = false;
                        spDoctor.Adapter = null;
                    }
                }

            });
        }


        /// <summary>
        /// Stores the chosen doctor's id. The name is kept only for an id above 0, and it is later
        /// sent as the phyName extra.
        /// </summary>
        private void doctorItemSelected(object sender, ItemSelectedEventArgs e)
        {
            phyId = doctorList.Where(m => m.Title == (sender as Spinner).SelectedItem.ToString()).FirstOrDefault().id;
            if (phyId > 0)
            {
                phyNm = (sender as Spinner).SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Runs on the UI thread, since picker and recorder callbacks call it. A file is added only
        /// while fewer than five are attached. The new entry goes into the first slot not currently
        /// Visible, checking slots 1 to 5 in order. For example, with slots 1 and 3 shown and slot
        /// 2 Gone after a delete, the new file takes slot 2. Pictures show their own image, other
        /// kinds show an icon, and the path is saved in that slot's field.
        /// </summary>
        protected void AddFile(string image_path, string typ, string fileName, bool self)
        {

            RunOnUiThread(() =>
            {
                if (attachFiles.Count < 5)
                {
                    var imageURI = Android.Net.Uri.FromFile(new Java.IO.File(image_path));
                    // isAuto records whether the recorder made the file. DeletItem uses it to
                    // decide whether to re-enable the photo or video button.
                    var item = new attachFilesInfo { uri = Android.Net.Uri.FromFile(new Java.IO.File(image_path)), fileName = fileName, path = image_path, isAuto = self };
                    attachFiles.Add(item);
                    if (img1.Visibility != ViewStates.Visible)
                    {
                        if (typ == "pic")
                            FindViewById<ImageButton>(Resource.Id.imgFile1).SetImageURI(imageURI);
                        else if (typ == "voice")
                            FindViewById<ImageButton>(Resource.Id.imgFile1).SetImageResource(Resource.Drawable.ic_music_file);
                        else if (typ == "video")
                            FindViewById<ImageButton>(Resource.Id.imgFile1).SetImageResource(Resource.Drawable.ic_video_file);
                        else if (typ == "file")
                            FindViewById<ImageButton>(Resource.Id.imgFile1).SetImageResource(Resource.Drawable.ic_file);
                        img1.Visibility = ViewStates.Visible;
                        img1Path = image_path;
                        FindViewById<ImageButton>(Resource.Id.btnDelete1);

                    }

                    else if (img2.Visibility != ViewStates.Visible)
                    {
                        if (typ == "pic")
                            FindViewById<ImageButton>(Resource.Id.imgFile2).SetImageURI(imageURI);
                        else if (typ == "voice")
                            FindViewById<ImageButton>(Resource.Id.imgFile2).SetImageResource(Resource.Drawable.ic_music_file);
                        else if (typ == "video")
                            FindViewById<ImageButton>(Resource.Id.imgFile2).SetImageResource(Resource.Drawable.ic_video_file);
                        else if (typ == "file")
                            FindViewById<ImageButton>(Resource.Id.imgFile2).SetImageResource(Resource.Drawable.ic_file);
                        img2.Visibility = ViewStates.Visible;
                        img2Path = image_path;
                        FindViewById<ImageButton>(Resource.Id.btnDelete2);
                    }
                    else if (img3.Visibility != ViewStates.Visible)
                    {
                        if (typ == "pic")
                            FindViewById<ImageButton>(Resource.Id.imgFile3).SetImageURI(imageURI);
                        else if (typ == "voice")
                            FindViewById<ImageButton>(Resource.Id.imgFile3).SetImageResource(Resource.Drawable.ic_music_file);
                        else if (typ == "video")
                            FindViewById<ImageButton>(Resource.Id.imgFile3).SetImageResource(Resource.Drawable.ic_video_file);
                        else if (typ == "file")
                            FindViewById<ImageButton>(Resource.Id.imgFile3).SetImageResource(Resource.Drawable.ic_file);
                        img3.Visibility = ViewStates.Visible;
                        img3Path = image_path;
                        FindViewById<ImageButton>(Resource.Id.btnDelete3);
                    }
                    else if (img4.Visibility != ViewStates.Visible)
                    {
                        if (typ == "pic")
                            FindViewById<ImageButton>(Resource.Id.imgFile4).SetImageURI(imageURI);
                        else if (typ == "voice")
                            FindViewById<ImageButton>(Resource.Id.imgFile4).SetImageResource(Resource.Drawable.ic_music_file);
                        else if (typ == "file")
                            FindViewById<ImageButton>(Resource.Id.imgFile4).SetImageResource(Resource.Drawable.ic_file);
                        img4.Visibility = ViewStates.Visible;
                        FindViewById<ImageButton>(Resource.Id.btnDelete4);
                        img4Path = image_path;
                    }
                    else if (img5.Visibility != ViewStates.Visible)
                    {
                        if (typ == "pic")
                            FindViewById<ImageButton>(Resource.Id.imgFile5).SetImageURI(imageURI);
                        else if (typ == "voice")
                            FindViewById<ImageButton>(Resource.Id.imgFile5).SetImageResource(Resource.Drawable.ic_music_file);
                        else if (typ == "video")
                            FindViewById<ImageButton>(Resource.Id.imgFile5).SetImageResource(Resource.Drawable.ic_video_file);
                        else if (typ == "file")
                            FindViewById<ImageButton>(Resource.Id.imgFile5).SetImageResource(Resource.Drawable.ic_file);
                        img5.Visibility = ViewStates.Visible;
                        img5Path = image_path;
                        btnDelete5 = FindViewById<ImageButton>(Resource.Id.btnDelete5);
                    }
                    // When the fifth file lands, the attach button is disabled. DeletItem enables
                    // it again once the count drops below five.
                    if (attachFiles.Count >= 5)
                    {
                        FindViewById<Button>(Resource.Id.btnAttachFile).Enabled = false;
                    }
                }
            });
        }

        /// <summary>
        /// Asks for confirmation, then finds the attachFiles entry whose URI path equals the slot's
        /// stored path. It re-enables the recorder button that made the file, removes the entry,
        /// hides the slot and re-enables the attach button. If no entry matches, nothing changes.
        /// </summary>
        private void DeletItem(RelativeLayout slcimg, string path)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(this);
            builder.SetMessage("آیا از حذف فایل اطمینان دارید؟");
            builder.SetIcon(Resource.Drawable.logo_main);
            builder.SetPositiveButton("تایید", new EventHandler<DialogClickEventArgs>((senderAlert, args) =>
            {
                var index = attachFiles.FindIndex(a => a.uri.Path == path);
                var filetyp = "";
                attachFilesInfo item = new attachFilesInfo();
                if (index != -1)
                {
                    filetyp = attachFiles[index].fileName;
                    item = attachFiles[index];

                    // Any name ending in mp3 re-enables the voice button, whether it was recorded
                    // or picked.
                    if (filetyp.EndsWith("mp3", StringComparison.OrdinalIgnoreCase))
                    {
                        FindViewById<Button>(Resource.Id.btnRecordVoice).Enabled = true;
                        FindViewById<Button>(Resource.Id.btnRecordVoice).SetBackgroundColor(Color.White);
                    }
                    // Photo and video buttons are re-enabled only for recorder-made files, since
                    // picked files never disabled them.
                    if (item.isAuto)
                    {
                        if (filetyp.EndsWith("jpg", StringComparison.OrdinalIgnoreCase))
                        {
                            FindViewById<Button>(Resource.Id.btnTakeImage).Enabled = true;
                            FindViewById<Button>(Resource.Id.btnTakeImage).SetBackgroundColor(Color.White);
                        }
                        else if (filetyp.EndsWith("mp4", StringComparison.OrdinalIgnoreCase))
                        {
                            FindViewById<Button>(Resource.Id.btnRecordVideo).Enabled = true;
                            FindViewById<Button>(Resource.Id.btnRecordVideo).SetBackgroundColor(Color.White);
                        }
                    }

                    attachFiles.RemoveAt(attachFiles.FindIndex(a => a.uri.Path == path));
                    // Gone rather than Invisible, but AddFile treats either as a free slot and
                    // reuses it.
                    slcimg.Visibility = ViewStates.Gone;

                    if (attachFiles.Count < 5)
                    {
                        FindViewById<Button>(Resource.Id.btnAttachFile).Enabled = true;
                    }
                }

                builder.Dispose();
            }));

            builder.SetNegativeButton("خیر", new EventHandler<DialogClickEventArgs>((senderAlert, args) =>
            {
                builder.Dispose();
            }));

            builder.Show();
        }
    }
}
