/*
 * Runs a cascading appointment booking form in which province, medical center, clinic and
 * physician spinners are each filled from the reply to the previous selection. Every step is an
 * asynchronous call on the shared service client, and every selection stores its id into fields
 * that later calls and the next screen read. Each Completed handler turns an error or cancellation
 * into a message, otherwise stores the result, then on the UI thread shows a toast or binds the
 * next spinner. The booking button looks up the entered national code and checks it for a
 * reservation tomorrow, and opens the time list screen only when none exists. A favourites button
 * validates the code and saves it through a dialog fragment.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V4.Graphics.Drawable;
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V4.App;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Android.Views;
using Android.Views.Animations;
using Java.Lang;
using Jalbero.Apk.NobatDarman.Class;
using Jalbero.Apk.NobatDarman.DataModel;
using ActionMode = Android.Views.ActionMode;
using AlertDialog = Android.App.AlertDialog;
using DialogInterface = Android.Content.DialogInterface;
using View = Android.Views.View;
using NobatWcfService;
using AppointmentService;
using System.Net;
using Android.Text;
using Android.Widget;
using AutoCompleteTextView = Android.Widget.AutoCompleteTextView;
using Button = Android.Widget.Button;
using Color = Android.Graphics.Color;
using EditText = Android.Widget.EditText;
using FragmentTransaction = Android.App.FragmentTransaction;
using Spinner = Android.Widget.Spinner;
using TextView = Android.Widget.TextView;

namespace Jalbero.Apk.NobatDarman
{
    /// <summary>
    /// Selection state lives in the id fields below rather than in the spinners, so each handler
    /// that reads them depends on the earlier steps of the chain having run.
    /// </summary>
    [Activity(Label = "AppointmentActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AppointmentActivity : BaseActivity
    {
        static readonly string TAG = "X:" + typeof(AppointmentActivity).Name;
        /// <summary>
        /// Progress dialog shared by the loading steps. NobatClick replaces it with a new instance,
        /// so later Dismiss calls act on the most recent one.
        /// </summary>
        private ProgressDialog mDialog;
        AutoCompleteTextView autoNatinalCode;
        /// <summary>
        /// Result of the last favourites validation. Every branch of btnFaverite_OnClick sets it
        /// before it is read.
        /// </summary>
        private bool isValidNaN = true;
        /// <summary>
        /// True while the detail view is shown for non-empty text, so the zoom-in animation plays
        /// once per change from empty to filled, not on every keystroke.
        /// </summary>
        private bool isShow;
        TextView txtError;
        /// <summary>
        /// Saved members from the local database. They feed the autocomplete suggestions and let
        /// the favourites button skip a code that is already stored.
        /// </summary>
        List<Members> memberList;
        Spinner spProvince;
        /// <summary>
        /// IP comes from the selected province and is sent with every service call after that
        /// choice. phyNm is forwarded to the next screen.
        /// </summary>
        string city, phyNm, userNatinalCode, IP;
        /// <summary>
        /// The genaralType lists keep ids for title lookups. The string lists are filled in the
        /// same loop and order and feed the spinner adapters.
        /// </summary>
        List<genaralType> ligeneral, cliniclGeneral, doctorList, listspProvince;
        List<string> listString, cliniclistString, doctorlistString;
        /// <summary>
        /// Ids picked in the cascade, zero until chosen. The selection handlers send the next
        /// request only when the looked-up id is positive.
        /// </summary>
        int orgnId, phyId, prvId, clinicId;
        /// <summary>
        /// Patient record from the last lookup. Its PatientId feeds the reservation check.
        /// </summary>
        Patient pationInfo;
        /// <summary>
        /// Booking window for the selected center. isValid decides whether the clinic list is
        /// requested or the strTime to endTime window is shown.
        /// </summary>
        ValidTimeGetAppointMent validTime;

        /// <summary>
        /// Finds the province whose Title equals the selected item's text and takes its id and
        /// server IP. If no Title matches, FirstOrDefault yields null and reading id throws. A
        /// positive id starts the medical center request, which continues in
        /// GetMedicalCenterCompleted.
        /// </summary>
        private void ProvinceSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            prvId = listspProvince.Where(a => a.Title == spProvince.SelectedItem.ToString()).FirstOrDefault().id;
            IP = listspProvince.Where(a => a.Title == spProvince.SelectedItem.ToString()).FirstOrDefault().IP;
            if(prvId>0)
            {
                _client.GetMedicalCenterAsync(prvId, IP);
            }
        }
        

        /// <summary>
        /// Shows the blocking progress dialog before requesting provinces. GetProvinceListCompleted
        /// dismisses it on success and on failure.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Appo1);

             // The national code passed in under ntId prefills the field and is later forwarded to
             // the time list screen.
             userNatinalCode = Intent.GetStringExtra("ntId");
            mDialog = new ProgressDialog(this);
            mDialog.SetMessage("لطفا منتظر بمانید...");
            mDialog.SetCancelable(false);
            mDialog.Show();

            // The client must exist with its handlers attached before any Async call below.
            InitializeNobatDarmanSvcClient();


            var listMorningNoon = new List<string> { "صبح", "عصر", "شب" };

            // spProvince is assigned before the request because the completion handler binds its
            // adapter through this field.
            spProvince = FindViewById<Spinner>(Resource.Id.spProvince);
            _client.GetProvinceListAsync();



            autoNatinalCode = FindViewById<AutoCompleteTextView>(Resource.Id.autoCompleteNationalCode);
            autoNatinalCode.CustomSelectionActionModeCallback = new CallBackAction();
            autoNatinalCode.Text = userNatinalCode;
            memberList = db.GetMembersList();
            var memberNatinalCode = new List<string>();
            foreach (var item in memberList)
            {
                // Each suggestion is the national number followed by name and family. Picking one
                // puts that whole string into the field.
                memberNatinalCode.Add(item.natinalNUmber + " " + item.name + " " + item.family);
            }
            var adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleListItem1, memberNatinalCode);
            autoNatinalCode.Adapter = adapter;
            var btnFaverite = FindViewById<Button>(Resource.Id.btnFaverite);


            btnFaverite.Click += btnFaverite_OnClick;
            autoNatinalCode.TextChanged += NaNTextChange;
            txtError = FindViewById<TextView>(Resource.Id.txtError);

            var btnNobat = FindViewById<Button>(Resource.Id.btnNobat);
            btnNobat.Click += NobatClick;
        }

        /// <summary>
        /// Creates the service client and attaches each completion handler once. Each handler then
        /// drives the next step of the cascade.
        /// </summary>
        private void InitializeNobatDarmanSvcClient()
        {
            var nBind = BaseDoctor.CreateBasicHttp();
            _client = new NobatDarmanServiceClient(nBind, BaseDoctor.EndPoint);
            _client.GetMedicalCenterCompleted += GetMedicalCenterCompleted;
            _client.GetClinikCompleted += GetClinikCompleted;
            _client.GetDoctorCompleted += GetDoctorCompleted;
            _client.GetProvinceListCompleted += GetProvinceListCompleted;
            _client.GetPationInfoCompleted += GetPationInfoCompleted;
            _client.CheckHasAppointMentCompleted += CheckHasAppointMentCompleted;
            _client.GetTimeOrgnCompleted += GetTimeOrgnCompleted;
        }

        private void GetTimeOrgnCompleted(object sender, GetTimeOrgnCompletedEventArgs e)
        {
            try
            {
                string msg = null;

                // Error is checked before Cancelled. A non-null msg marks failure for the UI step
                // below.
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
                        return;
                    }
                    // When booking is open, the clinic list is requested with the center and
                    // province already chosen. Otherwise the dialog closes and the allowed hours
                    // are shown.
                    if (validTime.isValid==true)
                    {
                        _client.GetClinikAsync(orgnId, prvId, IP);


                    }
                    else
                    {
                        mDialog.Dismiss();
                        var builder = new AlertDialog.Builder(this);

                        // The message is built from strTime and endTime, the hours in which this
                        // center accepts bookings.
                        string message = string.Format("برای دریافت نوبت در این مرکز از ساعت {0} الی {1} اقدام نمایید.", validTime.strTime, validTime.endTime);
                        builder.SetMessage(message);
                        builder.SetIcon(Resource.Drawable.llogo1);
                        // Confirming opens HomeActivity and passes along ntid and mobile.
                        builder.SetPositiveButton("تایید", (senderAlert, args) =>
                        {
                            var intent = new Intent(this, typeof(HomeActivity));
                            intent.PutExtra("ntId", ntid);
                            intent.PutExtra("mobile", mobile);
                            this.StartActivity(intent);
                        });
                        // Not cancelable, so the confirm button is the only way out of the alert.
                        builder.SetCancelable(false);
                        builder.Show();
                    }
                });
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// A positive result means a reservation already exists for this patient on the checked
        /// date. That result becomes the error message and blocks navigation. Only a zero result
        /// with no error opens the time list.
        /// </summary>
        private void CheckHasAppointMentCompleted(object sender, CheckHasAppointMentCompletedEventArgs e)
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
                {
                    msg = " برای این کد ملی قبلا نوبت ذخیره شده است امکان گرفتن نوبت مجداد وجود ندارد";
                }
                // reservNumber stays 0 on error or cancellation, but msg is set in those cases, so
                // the UI step returns before the zero check.
                reservNumber = e.Result;
            }

            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    mDialog.Dismiss();
                    ToastNotification.ToastNoti(this, msg);
                    return;
                }
                mDialog.Dismiss();
                if (reservNumber == 0)
                {
                    // The spDate spinner holds the clinic list bound in GetClinikCompleted. Its
                    // selected text becomes clinikName.
                    var spClinik = FindViewById<Spinner>(Resource.Id.spDate);


                    Intent intent = new Intent(this, typeof(AppointmentTimeListActivity));
                    intent.PutExtra("phyId", phyId);
                    intent.PutExtra("orgnId", orgnId);
                    intent.PutExtra("IP", IP);
                    intent.PutExtra("clinikID", clinicId);
                    intent.PutExtra("prvId", prvId);
                    // The appointment date is tomorrow, written with ToString in the current
                    // culture's format. This is the same one-day offset used for the reservation
                    // check.
                    intent.PutExtra("aptD", DateTime.Now.AddDays(1).ToString());
                    // pntNatinaCode is the entered field text. natinalCode and ntId both carry the
                    // code received in OnCreate.
                    intent.PutExtra("pntNatinaCode", autoNatinalCode.Text);
                    intent.PutExtra("natinalCode", userNatinalCode);
                    intent.PutExtra("ntId", userNatinalCode);
                    intent.PutExtra("phyName", phyNm);
                    intent.PutExtra("mobile", mobile);
                    intent.PutExtra("clinikName", spClinik.SelectedItem.ToString());
                    StartActivity(intent);
                }
            });
        }

        /// <summary>
        /// On success, the handler checks for an existing reservation for tomorrow at the selected
        /// province's IP. pationInfo must be non-null here because PatientId is read without a
        /// check.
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
                    return;
                }
                _client.CheckHasAppointMentAsync(pationInfo.PatientId, DateTime.Now.AddDays(1), IP);
            });
        }

        private void GetProvinceListCompleted(object sender, GetProvinceListCompletedEventArgs e)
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
                // A fresh list is created even when the result is null, so the spinner then binds
                // to an empty list.
                listspProvince = new List<genaralType>();
                if (e.Result != null)
                {
                    foreach (var item in e.Result)
                    {

                        genaralType general = new genaralType();

                        general.id = item.id;
                        general.Title = item.Title;
                        general.IP = item.IP;
                        listspProvince.Add(general);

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
                    // The adapter takes the genaralType objects themselves, so each row shows the
                    // object's string form.
                    var lstAdapter = new ArrayAdapter(this, Resource.Layout.custome_simple_spinner_item, Resource.Id.contentRow, listspProvince);
                    spProvince.Adapter = lstAdapter;
                    // Attached here only, since provinces are requested only from OnCreate. The
                    // spinner reports a selection for its first item after binding, which starts
                    // the medical center request.
                    spProvince.ItemSelected += ProvinceSelected;
                }
                // Dismissed on both success and failure, ending the dialog shown in OnCreate.
                mDialog.Dismiss();

            });
        }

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
                // Both lists are rebuilt for each reply, so an earlier clinic's doctors do not
                // remain.
                doctorList = new List<genaralType>();
                doctorlistString = new List<string>();
                foreach (var item in e.Result)
                {

                    genaralType general = new genaralType();

                    general.id = item.id;
                    general.Title = item.Title;
                    doctorlistString.Add(item.Title);
                    doctorList.Add(general);


                }
            }

            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                    return;
                }
                var spPhysician = FindViewById<Spinner>(Resource.Id.spPhysician);
                var lstAdapter = new ArrayAdapter(this, Resource.Layout.custome_simple_spinner_item, Resource.Id.contentRow, doctorlistString);
                spPhysician.Adapter = lstAdapter;
                // Removing before adding keeps exactly one handler when a new clinic rebinds the
                // physician list.
                spPhysician.ItemSelected -= doctorItemSelected;
                spPhysician.ItemSelected += doctorItemSelected;


            });
        }
        /// <summary>
        /// Maps the displayed title back to an id. phyNm changes only for a positive id, so
        /// otherwise the earlier name remains.
        /// </summary>
        private void doctorItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            phyId = doctorList.Where(a => a.Title == ((Spinner)sender).SelectedItem.ToString()).FirstOrDefault().id;
            if(phyId>0)
            {
                phyNm = ((Spinner)sender).SelectedItem.ToString();
            }
        }

        private void GetClinikCompleted(object sender, GetClinikCompletedEventArgs e)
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
                cliniclGeneral = new List<genaralType>();
                foreach (var item in e.Result)
                {

                    genaralType general = new genaralType();
                    general.id = item.id;
                    general.Title = item.Title;
                    // typ is kept so the doctor request can pass the clinic type.
                    general.typ = item.typ;
                    cliniclistString.Add(item.Title);
                    cliniclGeneral.Add(general);
                }
            }
            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                    return;
                }
                var spClinik = FindViewById<Spinner>(Resource.Id.spDate);

                var lstAdapter = new ArrayAdapter(this, Resource.Layout.custome_simple_spinner_item, Resource.Id.contentRow, cliniclistString);
                spClinik.Adapter = lstAdapter;
                // The same remove-then-add step keeps a single handler when a new center rebinds
                // the clinic list.
                spClinik.ItemSelected -= ClinicItemSelected;
                spClinik.ItemSelected += ClinicItemSelected;


            });
        }
        /// <summary>
        /// Looks up the clinic by its displayed title twice, once for id and once for typ, and both
        /// lookups need the title to exist in cliniclGeneral. The doctor request also sends orgnId
        /// and prvId, so the center and province selections must come first.
        /// </summary>
        private void ClinicItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            clinicId = cliniclGeneral.Where(a => a.Title == ((Spinner)sender).SelectedItem.ToString()).FirstOrDefault().id;
            var typ = cliniclGeneral.Where(a => a.Title == ((Spinner)sender).SelectedItem.ToString()).FirstOrDefault().typ;
            if (clinicId > 0)
            {
                _client.GetDoctorAsync(clinicId, orgnId, prvId, IP,typ);
            }
            

        }

        /// <summary>
        /// Fills the medical center spinner for the chosen province, keeping ids in ligeneral and
        /// titles in listString.
        /// </summary>
        private void GetMedicalCenterCompleted(object sender, GetMedicalCenterCompletedEventArgs e)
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
                ligeneral = new List<genaralType>();
                foreach (var item in e.Result)
                {

                    genaralType general = new genaralType();

                    general.id = item.id;
                    general.Title = item.Title;
                    listString.Add(item.Title);
                    ligeneral.Add(general);
                }
            }
            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                    return;
                }
                var spPlace = FindViewById<Spinner>(Resource.Id.spPlace);

                var lstAdapter = new ArrayAdapter(this, Resource.Layout.custome_simple_spinner_item, Resource.Id.contentRow, listString);
                spPlace.Adapter = lstAdapter;
                // The remove-then-add step keeps one handler when a new province rebinds the
                // center list.
                spPlace.ItemSelected -= MedicalCenterItemSelected;
                spPlace.ItemSelected += MedicalCenterItemSelected;


            });
        }

        /// <summary>
        /// A positive center id first requests the booking time window. The clinic list is
        /// requested only after GetTimeOrgnCompleted finds that window valid.
        /// </summary>
        private void MedicalCenterItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            orgnId = ligeneral.Where(a => a.Title == ((Spinner)sender).SelectedItem.ToString()).FirstOrDefault().id;
            if (orgnId > 0)
            {
                _client.GetTimeOrgnAsync(orgnId, IP);
            }
        }
        private void NobatClick(object sender, EventArgs e)
        {
            var spPhysician = FindViewById<Spinner>(Resource.Id.spPhysician);
            var txtDate = FindViewById<TextView>(Resource.Id.txtDate);
            // An empty code tints the field orange, shows the error and plays the rotate animation
            // on both views, then returns before any request.
            if (string.IsNullOrEmpty(autoNatinalCode.Text))
            {
                txtError.Text = "کد ملی نمی تواند خالی باشد";
                Drawable coloredBackground = DrawableCompat.Wrap(autoNatinalCode.Background);
                DrawableCompat.SetTintList(coloredBackground, ColorStateList.ValueOf(Color.ParseColor("#e8761a")));
                autoNatinalCode.SetBackgroundDrawable(coloredBackground);
                txtError.Visibility = ViewStates.Visible;
                var shake = (RotateAnimation)AnimationUtils.LoadAnimation(this, Resource.Animation.rotateen);
                autoNatinalCode.StartAnimation(shake);
                txtError.StartAnimation(shake);



                return;
            }
            txtDate.Visibility = ViewStates.Invisible;
            // A fresh progress dialog is created here. The patient and reservation handlers
            // dismiss it.
            mDialog = new ProgressDialog(this);
            mDialog.SetMessage("لطفا منتظر بمانید...");
            mDialog.SetCancelable(false);
            mDialog.Show();
            // Sends the field text as it is, so a picked suggestion sends the number together with
            // the name and family.
            _client.GetPationInfoAsync(autoNatinalCode.Text, IP);

        }
        /// <summary>
        /// Shows the detail view with a zoom-in when the field becomes non-empty, and hides it
        /// again when the field is cleared.
        /// </summary>
        private void NaNTextChange(object sender, TextChangedEventArgs e)
        {
            var imgDatil = FindViewById<TextView>(Resource.Id.imgDatil);
            if (!string.IsNullOrEmpty(autoNatinalCode.Text))
            {
                if (!isShow)
                {
                    isShow = true;
                    var zoomin = AnimationUtils.LoadAnimation(this, Resource.Animation.zoomin);
                    zoomin.Reset();
                    imgDatil.ClearAnimation();
                    imgDatil.StartAnimation(zoomin);
                    imgDatil.Visibility = ViewStates.Visible;

                    // Resets the tint to white and hides the error left by an earlier failed
                    // validation.
                    Drawable coloredBackground = DrawableCompat.Wrap(autoNatinalCode.Background);
                    DrawableCompat.SetTintList(coloredBackground, ColorStateList.ValueOf(Color.White));
                    autoNatinalCode.SetBackgroundDrawable(coloredBackground);
                    txtError.Visibility = ViewStates.Invisible;
                }
            }
            else
            {
                // Clearing the field resets isShow, so the next typed character replays the
                // animation.
                imgDatil.ClearAnimation();
                imgDatil.Visibility = ViewStates.Invisible;
                isShow = false;
            }
        }


        /// <summary>
        /// Reloads the members so the duplicate check sees codes saved since OnCreate. If the code
        /// already exists, nothing happens.
        /// </summary>
        private void btnFaverite_OnClick(object sender, EventArgs e)
        {
            memberList = db.GetMembersList();
            // Compares natinalNUmber with the whole field text, so a picked suggestion with the
            // name appended does not count as a match.
            var isExistMember = memberList.Where(a => a.natinalNUmber == autoNatinalCode.Text).Any();
            if (!isExistMember)
            {
                if (string.IsNullOrEmpty(autoNatinalCode.Text))
                {
                    txtError.Text = "کد ملی نمی تواند خالی باشد";
                    Drawable coloredBackground = DrawableCompat.Wrap(autoNatinalCode.Background);
                    DrawableCompat.SetTintList(coloredBackground, ColorStateList.ValueOf(Color.ParseColor("#e8761a")));
                    autoNatinalCode.SetBackgroundDrawable(coloredBackground);
                    txtError.Visibility = ViewStates.Visible;
                    var shake = (RotateAnimation)AnimationUtils.LoadAnimation(this, Resource.Animation.rotateen);
                    autoNatinalCode.StartAnimation(shake);
                    txtError.StartAnimation(shake);
                    isValidNaN = false;
                }
                else if (!IsValidNatinalCode(autoNatinalCode.Text))
                {
                    txtError.Text = "کد ملی وارد شده معتبر نمی باشد";
                    Drawable coloredBackground = DrawableCompat.Wrap(autoNatinalCode.Background);
                    DrawableCompat.SetTintList(coloredBackground, ColorStateList.ValueOf(Color.ParseColor("#e8761a")));
                    autoNatinalCode.SetBackgroundDrawable(coloredBackground);
                    txtError.Visibility = ViewStates.Visible;
                    var shake = (RotateAnimation)AnimationUtils.LoadAnimation(this, Resource.Animation.rotateen);
                    autoNatinalCode.StartAnimation(shake);
                    txtError.StartAnimation(shake);
                    isValidNaN = false;
                }
                else
                {
                    isValidNaN = true;

                }
                if (isValidNaN)
                {
                    // An earlier fragment tagged dialog is removed in the same transaction. Adding
                    // the transaction to the back stack lets Back undo it.
                    var ft = FragmentManager.BeginTransaction();
                    var prev = FragmentManager.FindFragmentByTag("dialog");

                    if (prev != null)
                    {
                        ft.Remove(prev);
                    }
                    ft.AddToBackStack(null);
                    DialogFaveriteActivity
                        .NewInstance(null, this, autoNatinalCode.Text, ntid)
                        .Show(ft, "dialog");
                }

            }

        }


    }
}
