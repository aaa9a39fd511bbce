/*
 * An Android activity collects a patient's registration details and saves them through the
 * NobatDarman service client, using asynchronous calls whose completion handlers are all
 * subscribed in InitializeNobatDarmanSvcClient. OnCreate reads the intent extras, requests the
 * insurance types and then either the saved record (edit mode) or prefill data (new mode), and
 * attaches live validation to the form's EditTexts. Saving is a chain of calls: RegisterClick
 * validates and builds pntApp, then CheckMobileWithNtIdCompleted runs, then either the
 * verification-code dialog or a direct SetToPntAppAsync, then SetToPntAppCompleted, which in new
 * mode goes on to checkRegisterInfo2Async before HomeActivity opens. The mDialog progress dialog
 * is shared across the steps: each step may create a new one, and the handlers dismiss it. Error
 * labels and captions are paired with their fields only through resource entry names.
 */
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views.Animations;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using Jalbero.Apk.NobatDarman.Class;
using Android.Support.V4.Graphics.Drawable;
using Android.InputMethodServices;
using Android.Views.InputMethods;
using Android.Content;
using System.IO;
using Android.Views;
using Android.Content.PM;
using NobatWcfService;
using Android.App.Admin;
using System.ServiceModel;

namespace Jalbero.Apk.NobatDarman
{
    [Activity(Label = "RegisterActivity", MainLauncher = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class RegisterActivity : BaseActivity
    {
        /// <summary>
        /// Set when the date dialog opens and cleared in OnDialogDayClosed, because Touch fires for
        /// every motion event of a gesture and would otherwise stack several date dialogs.
        /// </summary>
        bool isTuchBirth;
        EditText txtBirth;
        /// <summary>
        /// Written by the TextChanged handlers in OnCreate: false when a field is emptied and has
        /// an error label, true when text is typed. CheckFormValidation does not read it and
        /// repeats its own checks.
        /// </summary>
        bool isValid =true;
        /// <summary>
        /// Year, month and day as strings in the Persian calendar. It is seeded with today's date
        /// on first use and replaced after a confirmed pick, so the dialog reopens at the last
        /// chosen date.
        /// </summary>
        List<string> BirthDayDetail;
        genaralType spInsSelectedItem;
        /// <summary>
        /// Insurance types in the order the service returned them. The spinner adapter is built
        /// directly on this list, so spinner position i is ligeneral[i], and FindIndex results are
        /// used as spinner positions.
        /// </summary>
        List<genaralType> ligeneral = new List<genaralType>();
        List<string> list;
        /// <summary>
        /// National code from the intent. It fills the code field, keys the local image cache and
        /// is sent to HomeActivity.
        /// </summary>
        string ntId;
        string birthDay;
        /// <summary>
        /// Compared as a string. OnCreate enters edit mode only for "true", while the save chain
        /// takes the new-registration steps only for "false".
        /// </summary>
        string isEditmode;
        string tokenId;
        /// <summary>
        /// Holds the record from GetPntAppInfo or GetPntInfoByEstehgh. It starts as an empty
        /// instance so reads before a response don't hit null, and its insuranceType is the
        /// fallback in RegisterClick.
        /// </summary>
        pntApp pntInfo = new pntApp();
        /// <summary>
        /// Built by RegisterClick and read by the later handlers: mobile for the verification code,
        /// and the whole object for SetToPntAppAsync.
        /// </summary>
        pntApp pntApp;
        BookletServiceSoapClient _clientE;
        /// <summary>
        /// One reference reused by every step. A new ProgressDialog overwrites it, so a handler
        /// dismisses whichever dialog was created last.
        /// </summary>
        Android.App.ProgressDialog mDialog;
        /// <summary>
        /// Static readonly, so the booklet endpoint is built once per process and shared by all
        /// instances.
        /// </summary>
        public static readonly System.ServiceModel.EndpointAddress EndPoinBooklet = new System.ServiceModel.EndpointAddress(Constants.Address("http://booklet-service.example/BookletService.asmx "));

        /// <summary>
        /// Service calls are started before the views are wired, so their completions can arrive at
        /// any time after this method runs on the UI thread.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_register);

            ntId = Intent.GetStringExtra("ntId");
            birthDay = Intent.GetStringExtra("Birthday");
            isEditmode = Intent.GetStringExtra("isEdit");
            tokenId = Intent.GetStringExtra("tokenId");
            // The client must exist and have its handlers attached before any of the Async calls
            // below; a completion with no subscriber would be lost.
            InitializeNobatDarmanSvcClient();
            // Runs at the same time as the record request below, and the two completions can
            // arrive in either order. For this reason both GetPntAppInfoCompleted and
            // GetInsuranceTypeCompleted set the insurance selection.
            _client.GetInsuranceTypeAsync();
            var btnSabtNam = FindViewById<Button>(Resource.Id.btn_sabtNam);

            // Order matters: position 0 maps to sex false and position 1 to true, both when saving
            // and when filling the spinner from service data.
            List<string> genders = new List<string>();
            genders.Add("زن");
            genders.Add("مرد");

            var txtcode = FindViewById<EditText>(Resource.Id.txtCodeMli);
            txtcode.Text = ntId;
            var txtName = FindViewById<EditText>(Resource.Id.txtname);
            txtName.RequestFocus();
            var spSex = FindViewById<Spinner>(Resource.Id.spGender);
            var adapter = new ArrayAdapter(this, Resource.Layout.spinner_edttxt, Resource.Id.spinnerText, genders);
            spSex.Adapter = adapter;

            // The view may be absent from the layout. In that case the profile image visibility is
            // also left as the layout sets it, because both changes sit inside the null check.
            var txtResetPhone = FindViewById(Resource.Id.txReset);

            // Edit mode relabels the button and loads the full saved record. New mode instead asks
            // the service for prefill data by national code.
            if (isEditmode == "true")
            {
                if (txtResetPhone != null)
                {
                    txtResetPhone.Visibility = ViewStates.Visible;
                    FindViewById<Refractored.Controls.CircleImageView>(Resource.Id.imgprofile).Visibility = ViewStates.Gone;
                }
                btnSabtNam.Text = "ذخیره";
                // Not cancelable, so the user waits until the completion handler dismisses it.
                mDialog = new Android.App.ProgressDialog(this);
                mDialog.SetMessage("لطفا منتظر بمانید...");
                mDialog.SetCancelable(false);
                mDialog.Show();
                _client.GetPntAppInfoAsync(ntId);
            }
            else
            {
                if (txtResetPhone != null)
                {
                    txtResetPhone.Visibility = ViewStates.Gone;
                    FindViewById<Refractored.Controls.CircleImageView>(Resource.Id.imgprofile).Visibility = ViewStates.Visible;
                }
                mDialog = new Android.App.ProgressDialog(this);
                mDialog.SetMessage("لطفا منتظر بمانید...");
                mDialog.SetCancelable(false);
                mDialog.Show();
                _client.GetPntInfoByEstehghAsync(ntId);
            }

            // Fields and labels are paired by entry name. A field "txtX" has its suffix X found by
            // dropping 3 characters, an error label "errorX" has it found by dropping 5, and a
            // caption is any TextView whose name minus its first 3 characters is X. For example,
            // "txtname" gives "name", which matches "errorname".
            var Linear = FindViewById<LinearLayout>(Resource.Id.linearInfo);
            for (int i = 0; i < Linear.ChildCount; i++)
            {
                var childView = Linear.GetChildAt(i);
                if (childView is EditText)
                {
                    ((EditText)childView).CustomSelectionActionModeCallback=new CallBackAction();
                    ((EditText)childView).TextChanged += (a,e)=> {
                        // Non-empty text hides the field's error label, then reveals its caption.
                        // Empty text shows the error and stops.
                        if (!string.IsNullOrEmpty(((EditText)childView).Text))
                        {
                            var title1 = Resources.GetResourceEntryName(((EditText)childView).Id).Substring(3, Resources.GetResourceEntryName(((EditText)childView).Id).Length - 3);
                            for (int j = 0; j < Linear.ChildCount; j++)
                            {
                                var childp = Linear.GetChildAt(j);
                                string typet = childp.GetType().ToString();
                                // The exact runtime type name is required, so AppCompatTextView
                                // labels are skipped here. CheckFormValidation, by contrast, also
                                // accepts them.
                                if (typet == "Android.Widget.TextView")
                                {
                                    // Every TextView child's entry name must be at least five
                                    // characters long for Substring(0, 5).
                                    if (Resources.GetResourceEntryName(((TextView)childp).Id).Substring(0, 5) == "error")
                                    {
                                        if (Resources.GetResourceEntryName(((TextView)childp).Id).Substring(5, Resources.GetResourceEntryName(((TextView)childp).Id).Length - 5) == title1)
                                        {
                                            // Resets the field's tint to white and hides the error
                                            // label.
                                            Drawable drawable = DrawableCompat.Wrap(((EditText)childView).Background);
                                            DrawableCompat.SetTintList(drawable, Android.Content.Res.ColorStateList.ValueOf(Color.White));
                                            ((EditText)childView).SetBackgroundDrawable(drawable);
                                            ((TextView)childp).ClearAnimation();
                                            ((TextView)childp).Visibility = ViewStates.Invisible;
                                            isValid = true;
                                        }
                                    }
                                }
                            }

                            // Second pass: the caption slides in only when it is currently
                            // invisible, so further typing does not replay the animation.
                            string displayName = Resources.GetResourceEntryName(((EditText)childView).Id);
                            var title = displayName.Substring(3, displayName.Length - 3);
                            for (int j = 0; j < Linear.ChildCount; j++)
                            {
                                var childp = Linear.GetChildAt(j);
                                // The is-check also matches EditTexts and Buttons. The edited
                                // field itself matches ("txtname" minus 3 is "name"), but it is
                                // visible, so nothing happens. An error label gives "orname" and
                                // never matches.
                                if (childp is TextView)
                                {
                                    if (Resources.GetResourceEntryName(((TextView)childp).Id).Substring(3, Resources.GetResourceEntryName(((TextView)childp).Id).Length - 3) == title)
                                    {
                                        if (childp.Visibility == ViewStates.Invisible)
                                        {
                                            var animRotate = AnimationUtils.LoadAnimation(this, Resource.Animation.right_to_left);
                                            animRotate.Reset();
                                            ((TextView)childp).ClearAnimation();
                                            ((TextView)childp).StartAnimation(animRotate);
                                            ((TextView)childp).Visibility = ViewStates.Visible;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Empty field: its error label is found, tinted orange, shown and
                            // shaken.
                            string id = Resources.GetResourceEntryName(((EditText)childView).Id).Substring(3, Resources.GetResourceEntryName(((EditText)childView).Id).Length - 3);
                            for (int j = 0; j < Linear.ChildCount; j++)
                            {
                                var childp = Linear.GetChildAt(j);
                                string type = childp.GetType().ToString();
                                if (type == "Android.Widget.TextView")
                                {
                                    if (Resources.GetResourceEntryName(((TextView)childp).Id).Substring(0, 5) == "error")
                                    {
                                        if (Resources.GetResourceEntryName(((TextView)childp).Id).Substring(5, Resources.GetResourceEntryName(((TextView)childp).Id).Length - 5) == id)
                                        {

                                            Drawable drawable = DrawableCompat.Wrap(((EditText)childView).Background);
                                            DrawableCompat.SetTintList(drawable, Android.Content.Res.ColorStateList.ValueOf(Color.ParseColor("#e8761a")));
                                            ((EditText)childView).SetBackgroundDrawable(drawable);
                                            ((TextView)childp).Visibility = ViewStates.Visible;
                                            isValid = false;
                                            Animation animRotate = AnimationUtils.LoadAnimation(this, Resource.Animation.rotate);
                                            ((EditText)childView).StartAnimation(animRotate);
                                            ((TextView)childp).StartAnimation(animRotate);
                                            // Returning here means the caption-hiding loop below
                                            // runs only for fields that have no error label.
                                            return;
                                        }
                                    }
                                }
                            }
                            // Reached only when no error label matched; hides the field's caption.
                            string displayName = Resources.GetResourceEntryName(((EditText)childView).Id).Substring(3, Resources.GetResourceEntryName(((EditText)childView).Id).Length - 3);
                            for (int j = 0; j < Linear.ChildCount; j++)
                            {
                                var childp = Linear.GetChildAt(j);
                                string type = childp.GetType().ToString();
                                if (type == "Android.Widget.TextView")
                                {
                                    if (Resources.GetResourceEntryName(((TextView)childp).Id).Substring(3, Resources.GetResourceEntryName(((TextView)childp).Id).Length - 3) == displayName)
                                    {
                                        ((TextView)childp).ClearAnimation();
                                        ((TextView)childp).Visibility = ViewStates.Invisible;
                                    }
                                }
                            }

                        }

                        
                    };
                }
            }
            // Prefilled from the "Birthday" extra. Touch opens the date picker rather than the
            // keyboard flow.
            txtBirth = FindViewById<EditText>(Resource.Id.txtDateBirth);
            txtBirth.Text = birthDay;
            txtBirth.Touch += TxtBirthDayTouch;
            btnSabtNam.Click += RegisterClick;
        }

        /// <summary>
        /// Starts the save chain. Nothing is sent unless CheckFormValidation passes, and the
        /// progress dialog stays up across the following asynchronous steps.
        /// </summary>
        void RegisterClick(object sender, EventArgs e)
        {
            if (CheckFormValidation())
            {


                mDialog = new Android.App.ProgressDialog(this);
                mDialog.SetMessage("لطفا منتظر بمانید...");
                mDialog.SetCancelable(false);
                mDialog.Show();

                // UniqeNatinalCode returns a string. The member row is stored locally only in new
                // mode and only when the result is not exactly "True".
                if (isEditmode == "false" && db.UniqeNatinalCode(FindViewById<EditText>(Resource.Id.txtCodeMli).Text) != "True")
                {
                    DataModel.Members memModel = new DataModel.Members();
                    memModel.family = FindViewById<EditText>(Resource.Id.txtLastName).Text;
                    memModel.name = FindViewById<EditText>(Resource.Id.txtname).Text;
                    memModel.natinalNUmber = FindViewById<EditText>(Resource.Id.txtCodeMli).Text;
                    memModel.RelativeId = 7;
                    db.InsertToMembers(memModel);
                }
                // A match needs the selected item's ToString to equal a Title. With no match or no
                // selection, insuranceType falls back to pntInfo.insuranceType.
                var insType = ligeneral.Where(a => a.Title == FindViewById<Spinner>(Resource.Id.spInsurance).SelectedItem?.ToString()).FirstOrDefault();
                pntApp = new pntApp()
                {
                    name = FindViewById<EditText>(Resource.Id.txtname).Text,
                    family = FindViewById<EditText>(Resource.Id.txtLastName).Text,
                    fatherName = FindViewById<EditText>(Resource.Id.txtFatherName).Text,
                    birthDate = FindViewById<EditText>(Resource.Id.txtDateBirth).Text,
                    sex = FindViewById<Spinner>(Resource.Id.spGender).SelectedItem.ToString() == "زن" ? false : true,
                    nationalCode = FindViewById<EditText>(Resource.Id.txtCodeMli).Text,
                    insuranceType = insType?.id ?? pntInfo.insuranceType,
                    phone = FindViewById<EditText>(Resource.Id.txtPhoneNum).Text,
                    mobile = FindViewById<EditText>(Resource.Id.txtMobileNum).Text,
                    email = FindViewById<EditText>(Resource.Id.txtEmail).Text,
                };
                // The chain continues in CheckMobileWithNtIdCompleted, with mDialog still showing.
                _client.CheckMobileWithNtIdAsync(pntApp.mobile, pntApp.nationalCode);
            }


        }

        /// <summary>
        /// Opens the date dialog once per touch sequence. Any earlier "dialog" fragment is removed
        /// in the same transaction, and the transaction is added to the back stack.
        /// </summary>
        void TxtBirthDayTouch(object sender, EventArgs e)
        {

            if (!isTuchBirth)
            {
                FragmentTransaction ft = FragmentManager.BeginTransaction();
                Android.App.Fragment prev = FragmentManager.FindFragmentByTag("dialog");
                if (prev != null)
                {
                    ft.Remove(prev);
                }

                ft.AddToBackStack(null);
                // On first use, today's Persian date is stored as unpadded strings from GetYear,
                // GetMonth and GetDayOfMonth.
                if (BirthDayDetail == null)
                {
                    BirthDayDetail = new List<string>();

                    var persianCalendar = new System.Globalization.PersianCalendar();
                    BirthDayDetail.Add(persianCalendar.GetYear(DateTime.Now).ToString());
                    BirthDayDetail.Add(persianCalendar.GetMonth(DateTime.Now).ToString());
                    BirthDayDetail.Add(persianCalendar.GetDayOfMonth(DateTime.Now).ToString());
                }

                DialogDate dialog = DialogDate.NewInstance(null, this, this, BirthDayDetail);
                dialog.Show(ft, "dialog");
                dialog.DialogDayClosed += OnDialogDayClosed;
                isTuchBirth = true;
            }
        }

        /// <summary>
        /// Three outcomes: a blank result writes the underscore placeholder, a confirmed result
        /// stores the text and the day values, and any other result leaves the field unchanged. The
        /// flag is cleared in every case.
        /// </summary>
        private void OnDialogDayClosed(object sender, DialogEventArgs e)
        {
            var txtBirth = FindViewById<EditText>(Resource.Id.txtDateBirth);
            // IsNullOrWhiteSpace already covers the null and empty cases.
            if (string.IsNullOrEmpty(e.ReturnStrValue) || string.IsNullOrWhiteSpace(e.ReturnStrValue))
            {
                    // The placeholder is not empty text, so CheckFormValidation treats the field
                    // as filled.
                    txtBirth.Text = "________";
            }
            else if (e.ReturnValue)
            {
                txtBirth.Text = e.ReturnStrValue;
                BirthDayDetail = e.BirthDayValues;
            }
            isTuchBirth = false;
        }


        /// <summary>
        /// Creates the service client and subscribes every completion handler this activity uses.
        /// It is called once, from OnCreate, before any request.
        /// </summary>
        private void InitializeNobatDarmanSvcClient()
        {
            _client = new NobatDarmanServiceClient(BaseDoctor.CreateBasicHttp(), BaseDoctor.EndPoint);
            _client.SetToPntAppCompleted += SetToPntAppCompleted;
            _client.GetInsuranceTypeCompleted += GetInsuranceTypeCompleted;
            _client.GetPntAppInfoCompleted += GetPntAppInfoCompleted;
            _client.CheckMobileWithNtIdCompleted += CheckMobileWithNtIdCompleted;
            _client.checkRegisterInfo2Completed += checkRegisterInfoCompleted;
            _client.sendverifayCodeCompleted += sendverifayCodeCompleted;
            _client.GetPntInfoByEstehghCompleted += GetPntInfoByEstehghCompleted;
            _client.GetPntImgCompleted += GetPntImgCompleted;
        }

        /// <summary>
        /// Applies a fetched profile image. Error takes precedence over Cancelled, and Result is
        /// read only when both are clear, because reading Result on a failed call throws.
        /// </summary>
        private void GetPntImgCompleted(object sender, GetPntImgCompletedEventArgs e)
        {
            string msg = null;
            byte[] img = null;

            // Check for network failure or cancellation
            if (e.Error != null)
                msg = e.Error.Message;
            else if (e.Cancelled)
                msg = "Request was cancelled.";
            else
                img = e.Result;


            // To update the UI, must use asynchronous techniques because we have no control over 
            // the thread in which callback executes.
            RunOnUiThread(() =>
            {
                mDialog.Dismiss();
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                    return;
                }
                // The bytes are decoded into the profile view and also cached in the local
                // database under ntId. A null image shows the default drawable.
                if (img != null)
                {
                    var MemStream = new System.IO.MemoryStream(img);
                    FindViewById<Refractored.Controls.CircleImageView>(Resource.Id.imgprofile)
                     .SetImageDrawable(Drawable.CreateFromStream(MemStream, "pc1"));
                    DataModel.UserInfo userModel = new DataModel.UserInfo();
                    userModel.Img = img;
                    userModel.NtlId = ntId;
                    db.InsertUserInfo(userModel);
                }
                else
                {
                    FindViewById<Refractored.Controls.CircleImageView>(Resource.Id.imgprofile)
                       .SetImageResource(Resource.Drawable.no_profile);
                }
            });
        }

        /// <summary>
        /// New-mode prefill. Only name, family, father name and gender come from the service; the
        /// birth date and national code come from the intent extras.
        /// </summary>
        private void GetPntInfoByEstehghCompleted(object sender, GetPntInfoByEstehghCompletedEventArgs e)
        {
            string msg = null;

            // Check for network failure or cancellation
            if (e.Error != null)
                msg = e.Error.Message;
            else if (e.Cancelled)
                msg = "Request was cancelled.";
            else
                pntInfo = e.Result;


            // To update the UI, must use asynchronous techniques because we have no control over 
            // the thread in which callback executes.
            RunOnUiThread(() =>
            {
                mDialog.Dismiss();
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                    return;
                }
                FindViewById<EditText>(Resource.Id.txtname).Text = pntInfo.name;
                FindViewById<EditText>(Resource.Id.txtLastName).Text = pntInfo.family;
                FindViewById<EditText>(Resource.Id.txtFatherName).Text = pntInfo.fatherName;
                // sex true selects position 1 and anything else selects position 0, matching the
                // order of the genders list.
                FindViewById<Spinner>(Resource.Id.spGender).SetSelection(pntInfo.sex == true ? 1 : 0);
                if (pntInfo.img != null)
                {
                    var MemStream = new System.IO.MemoryStream(pntInfo.img);
                    FindViewById<Refractored.Controls.CircleImageView>(Resource.Id.imgprofile)
                    .SetImageDrawable(Drawable.CreateFromStream(MemStream, "pc1"));
                    DataModel.UserInfo userModel = new DataModel.UserInfo();
                    userModel.Img = pntInfo.img;
                    userModel.NtlId = ntId;
                    db.InsertUserInfo(userModel);
                }
                else
                {
                    FindViewById<Refractored.Controls.CircleImageView>(Resource.Id.imgprofile)
                       .SetImageResource(Resource.Drawable.no_profile);
                }
            });
        }

        /// <summary>
        /// A result of 0 is treated as failure and shows a retry message. Any nonzero result is the
        /// code the user must type in showVerifyDialog.
        /// </summary>
        private void sendverifayCodeCompleted(object sender, sendverifayCodeCompletedEventArgs e)
        {
            try
            {
                string msg = null;
                int result = 0;

                // Check for network failure or cancellation
                if (e.Error != null)
                    msg = e.Error.Message;
                else if (e.Cancelled)
                    msg = "Request was cancelled.";
                else if (e.Result != 0)
                    result = e.Result;
                else
                    msg = "دوباره سعی کنید";

                // To update the UI, must use asynchronous techniques because we have no control over 
                // the thread in which callback executes.
                RunOnUiThread(() =>
                {
                    if (!string.IsNullOrEmpty(msg))
                    {
                        ToastNotification.ToastNoti(this, msg);
                        mDialog.Dismiss();
                        return;
                    }
                    showVerifyDialog(result);
                });
            }
            catch (Exception)
            {

                // The exception is rethrown unchanged.
                throw;
            }

        }
        /// <summary>
        /// The code is checked locally against num.ToString(). For num 4821, "4821" passes, while
        /// "04821" fails and reopens the dialog with the same code.
        /// </summary>
        private void showVerifyDialog(int num)
        {
            mDialog.Dismiss();
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
            EditText userInput = new EditText(this);
            var title = "ثبت کد فعال سازی";
            // Restricts the keyboard to digits. The comparison is still plain string equality.
            userInput.InputType = Android.Text.InputTypes.ClassNumber | Android.Text.InputTypes.NumberFlagDecimal;


            alert.SetTitle(title);
            alert.SetMessage("لطفا کد فعال سازی دریافتی را وارد نمایید");
            // Set an EditText view to get user input 
            alert.SetView(userInput);
            alert.SetPositiveButton("تایید", (senderAlert, args) =>
            {
                // Empty input or "0" dismisses the progress dialog and ends the flow without
                // saving.
                if (userInput.Text != string.Empty && userInput.Text != "0")
                {
                    if (userInput.Text == num.ToString())
                    {
                        mDialog = new Android.App.ProgressDialog(this);
                        mDialog.SetMessage("لطفا منتظر بمانید...");
                        mDialog.SetCancelable(false);
                        mDialog.Show();
                        // This dialog is reached only in new mode, so the operation sent is always
                        // "Ins".
                        _client.SetToPntAppAsync(pntApp, isEditmode == "false" ? "Ins" : "Upd");
                    }
                    else
                    {
                        ToastNotification.ToastNoti(this, "کد وارد شده اشتباه است ، دوباره سعی کنید!");
                        // A wrong code shows a message and opens a fresh dialog with the same
                        // code, so the user can retry without limit.
                        showVerifyDialog(num);
                    }
                }
                else
                {
                    mDialog.Dismiss();
                }
                HideKeyboard(userInput);
            });
            alert.SetNegativeButton("انصراف", (senderAlert, args) =>
            {
                HideKeyboard(userInput);
                mDialog.Dismiss();
            });
            alert.Show();
            // The dialog's EditText does not take focus on its own, so the keyboard is forced
            // open.
            ShowKeyboard(userInput);
        }
        /// <summary>
        /// Final step of a new registration. Only the result "Login" opens HomeActivity, passing
        /// the national code and mobile; any other result shows the data-error message.
        /// </summary>
        private void checkRegisterInfoCompleted(object sender, checkRegisterInfo2CompletedEventArgs e)
        {
            string msg = null;

            // Check for network failure or cancellation
            if (e.Error != null)
                msg = e.Error.Message;
            else if (e.Cancelled)
                msg = "Request was cancelled.";
            else if (e.Result == "Login")
            {
                mDialog.Dismiss();
                var toHomeAct = new Intent(this, typeof(HomeActivity));
                toHomeAct.PutExtra("ntId", ntId);
                toHomeAct.PutExtra("mobile", FindViewById<EditText>(Resource.Id.txtMobileNum).Text);
                StartActivity(toHomeAct);
            }
            else
                msg = "خطا در ثبت اطلاعات";


            // To update the UI, must use asynchronous techniques because we have no control over 
            // the thread in which callback executes.
            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                }
            });
        }

        /// <summary>
        /// Gate before saving: the service must answer "accept" for this mobile and national code
        /// pair.
        /// </summary>
        private void CheckMobileWithNtIdCompleted(object sender, CheckMobileWithNtIdCompletedEventArgs e)
        {
            string msg = null;
            string result="";

            // Check for network failure or cancellation
            if (e.Error != null)
                msg = e.Error.Message;
            else if (e.Cancelled)
                msg = "Request was cancelled.";
            else
                result = e.Result;



            // To update the UI, must use asynchronous techniques because we have no control over 
            // the thread in which callback executes.
            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                    mDialog.Dismiss();
                    return;
                }
                if (result == "accept")
                {
                    // New mode sends a verification SMS request and keeps the progress dialog
                    // until sendverifayCodeCompleted. Edit mode saves at once, and the operation
                    // there is always "Upd".
                    if (isEditmode == "false")
                    {
                        _client.sendverifayCodeAsync(pntApp.mobile);
                    }
                    else
                    {
                        _client.SetToPntAppAsync(pntApp, isEditmode == "false" ? "Ins" : "Upd");
                    }
                }
                else
                {
                    // Builds the rejection message from the entered mobile number and ntid, shown
                    // in a non-cancelable alert.
                    String message = @" این " + pntApp.mobile + " شماره موبایل متعلق به این کد ملی " + ntid + " نمی باشد ";
                    Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
                    builder.SetMessage(message);
                    builder.SetIcon(Resource.Drawable.logo);
                    builder.SetPositiveButton("تایید", (senderAlert, args) =>
                    {

                    });
                    builder.SetCancelable(false);
                    builder.Show();
                    mDialog.Dismiss();
                }
            });

        }
        /// <summary>
        /// Edit mode: fills every field from the saved record, including birth date, national code
        /// and insurance.
        /// </summary>
        private void GetPntAppInfoCompleted(object sender, GetPntAppInfoCompletedEventArgs e)
        {
            string msg = null;

            // Check for network failure or cancellation
            if (e.Error != null)
                msg = e.Error.Message;
            else if (e.Cancelled)
                msg = "Request was cancelled.";
            else
                pntInfo = e.Result;


            // To update the UI, must use asynchronous techniques because we have no control over 
            // the thread in which callback executes.
            RunOnUiThread(() =>
            {
                mDialog.Dismiss();
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                    return;
                }
                FindViewById<EditText>(Resource.Id.txtname).Text = pntInfo.name;
                // Only the name field is re-centered after filling.
                FindViewById<EditText>(Resource.Id.txtname).Gravity = GravityFlags.Center;
                FindViewById<EditText>(Resource.Id.txtLastName).Text = pntInfo.family;
                FindViewById<EditText>(Resource.Id.txtFatherName).Text = pntInfo.fatherName;
                FindViewById<EditText>(Resource.Id.txtDateBirth).Text = pntInfo.birthDate;
                 FindViewById<Spinner>(Resource.Id.spGender).SetSelection(pntInfo.sex == true ? 1 : 0);
                FindViewById<EditText>(Resource.Id.txtCodeMli).Text = pntInfo.nationalCode;
                // The position is found by id in ligeneral, which is filled only once the
                // insurance types have arrived. GetInsuranceTypeCompleted repeats the selection
                // for the other arrival order.
                FindViewById<Spinner>(Resource.Id.spInsurance).SetSelection(ligeneral.FindIndex(a => a.id == pntInfo.insuranceType));
                FindViewById<EditText>(Resource.Id.txtPhoneNum).Text = pntInfo.phone;
                FindViewById<EditText>(Resource.Id.txtMobileNum).Text = pntInfo.mobile;
                FindViewById<EditText>(Resource.Id.txtEmail).Text = pntInfo.email;

                List<DataModel.UserInfo> userModel = db.GetUserInfoImg();
                if (userModel.Count > 0)
                {
                    var img = userModel.Where(a => a.NtlId == ntid).FirstOrDefault()?.Img;
                }
            });
        }
        /// <summary>
        /// Builds list and ligeneral on the callback thread, then binds the spinner on the UI
        /// thread. Entries are appended, and ligeneral is never cleared here.
        /// </summary>
        private void GetInsuranceTypeCompleted(object sender, GetInsuranceTypeCompletedEventArgs e)
        {
            string msg = null;

            // Check for network failure or cancellation
            if (e.Error != null)
                msg = e.Error.Message;
            else if (e.Cancelled)
                msg = "Request was cancelled.";
            else
            {
                list = new List<string>();
                foreach (var item in e.Result)
                {
                    genaralType gen = new genaralType();
                    gen.id = item.id;
                    gen.Title = item.Title;
                    list.Add(item.Title);
                    ligeneral.Add(gen);
                }

            }
            // To update the UI, must use asynchronous techniques because we have no control over 
            // the thread in which callback executes.
            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                    return;
                }
                var spInsurance = FindViewById<Spinner>(Resource.Id.spInsurance);
                var adapter = new ArrayAdapter<genaralType>(this, Resource.Layout.spinner_edttxt, Resource.Id.spinnerText, ligeneral);
                spInsurance.Adapter = adapter;
                if (isEditmode == "true")
                    spInsurance.SetSelection(Math.Max(0, ligeneral.FindIndex(a => a.id == pntInfo.insuranceType)));
            });
        }

        /// <summary>
        /// Despite the indentation, the final else belongs to if (e.Result): a false result sets
        /// the data-error message.
        /// </summary>
        private void SetToPntAppCompleted(object sender, SetToPntAppCompletedEventArgs e)
        {
            string msg = null;

            // Check for network failure or cancellation
            if (e.Error != null)
                msg = e.Error.Message;
            else if (e.Cancelled)
                msg = "Request was cancelled.";
            else
                if (e.Result)
            {
                // New mode continues with checkRegisterInfo2Async, sending the device details and
                // app version. Edit mode does nothing here, and the UI block below opens
                // HomeActivity.
                if (isEditmode == "false")
                {
                    string serialTablet = MainActivity.ser;
                    string modelTablet = Android.OS.Build.Model;
                    string brandTablet = Android.OS.Build.Brand;
                    // VersionName of the installed package, read through the PackageManager.
                    string versionM = PackageManager.GetPackageInfo(ApplicationContext.PackageName, 0).VersionName;

                    _client.checkRegisterInfo2Async(ntid, birthDay, serialTablet, modelTablet, brandTablet, tokenId,versionM);
                }
            }
            else
                msg = "خطا در ثبت اطلاعات";


            // To update the UI, must use asynchronous techniques because we have no control over 
            // the thread in which callback executes.
            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                }
                // Dismissed in every case, so in new mode the checkRegisterInfo2 step runs without
                // a progress dialog.
                mDialog.Dismiss();
                if (isEditmode == "false" || !string.IsNullOrEmpty(msg)) return; // ثبت نام: ورود پس از checkRegisterInfo2؛ خطا: ماندن در فرم
                // Reached only in edit mode after a successful update.
                var toHomeAct = new Intent(this, typeof(HomeActivity));
                toHomeAct.PutExtra("ntId", ntId);
                toHomeAct.PutExtra("mobile", FindViewById<EditText>(Resource.Id.txtMobileNum).Text);
                StartActivity(toHomeAct);
            });
        }

        /// <summary>
        /// Creates the booklet client on the shared static endpoint and subscribes its single
        /// completion handler.
        /// </summary>
        private void InitializeBookletSvcClient()
        {
            _clientE = new BookletServiceSoapClient(BaseDoctor.CreateBasicHttp(), EndPoinBooklet);

            _clientE.loadBookletDateCompleted += loadBookletDateCompleted;
        }

        /// <summary>
        /// model starts as an empty array and is replaced only by a non-null result, so after an
        /// error or cancellation it stays empty.
        /// </summary>
        private void loadBookletDateCompleted(object sender, loadBookletDateCompletedEventArgs e)
        {
            string msg = string.Empty;
            tempuri.org.ArrayOfBookletModel model = new tempuri.org.ArrayOfBookletModel();

            // Check for network failure or cancellation
            if (e.Error != null)
            {
                msg = e.Error.ToString();
            }
            else if (e.Cancelled)
            {
                msg = e.Cancelled.ToString();
            }
            else
            {
                if (e.Result != null)
                {
                    model = e.Result;
                }
            }

            // To update the UI, must use asynchronous techniques because we have no control over 
            // the thread in which callback executes.
            RunOnUiThread(() =>
            {
                if (model != null)
                {
                    FindViewById<EditText>(Resource.Id.txtname).Text = model[0].FIRST_NAME;
                    FindViewById<EditText>(Resource.Id.txtLastName).Text = model[0].LAST_NAME;
                    FindViewById<EditText>(Resource.Id.txtFatherName).Text = model[0].FATHER_NAME;
                    FindViewById<EditText>(Resource.Id.txtDateBirth).Text = model[0].BIRTH_DATE;
                    // Gender "f" selects position 0 and any other value selects 1, matching the
                    // genders list order.
                    FindViewById<Spinner>(Resource.Id.spGender).SetSelection(model[0].GENDER == "f" ? 0 : 1);
                    FindViewById<EditText>(Resource.Id.txtCodeMli).Text = model[0].NATIONALID;

                }
            });
        }

        /// <summary>
        /// Checks children in layout order and returns false at the first problem, so only one
        /// error is shown per attempt.
        /// </summary>
        private bool CheckFormValidation()
        {
            var Linear = FindViewById<LinearLayout>(Resource.Id.linearInfo);
            for (int i = 0; i < Linear.ChildCount; i++)
            {
                var childView = Linear.GetChildAt(i);
                if (childView is EditText)
                {
                    // An empty field fails only if a matching "errorX" label exists. Without one,
                    // the loop moves on and the field passes.
                    if (string.IsNullOrEmpty(((EditText)childView).Text))
                    {
                        string displayName = Resources.GetResourceEntryName(((EditText)childView).Id).Substring(3, Resources.GetResourceEntryName(((EditText)childView).Id).Length - 3);
                        for (int j = 0; j < Linear.ChildCount; j++)
                        {
                            var childp = Linear.GetChildAt(j);
                            string type = childp.GetType().ToString();
                            // Both the framework and AppCompat TextView runtime type names are
                            // accepted here.
                            if (type == "Android.Widget.TextView" || type == "Android.Support.V7.Widget.AppCompatTextView")
                            {
                                if (Resources.GetResourceEntryName(((TextView)childp).Id).Substring(0, 5) == "error")
                                {
                                    if (Resources.GetResourceEntryName(((TextView)childp).Id).Substring(5, Resources.GetResourceEntryName(((TextView)childp).Id).Length - 5) == displayName)
                                    {
                                        Drawable drawable = DrawableCompat.Wrap(((EditText)childView).Background);
                                        DrawableCompat.SetTintList(drawable, Android.Content.Res.ColorStateList.ValueOf(Color.ParseColor("#e8761a")));
                                        ((EditText)childView).SetBackgroundDrawable(drawable);
                                        ((TextView)childp).Visibility = ViewStates.Visible;
                                        Animation animRotate = AnimationUtils.LoadAnimation(this, Resource.Animation.rotate);
                                        ((EditText)childView).StartAnimation(animRotate);
                                        ((TextView)childp).StartAnimation(animRotate);
                                        return false;

                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        // Format rules are chosen by exact entry name. Mobile needs at least 11
                        // characters starting with "0": "0123456789" (10 characters) fails, while
                        // "01234567890" passes. No maximum length is checked.
                        if (Resources.GetResourceEntryName(((EditText)childView).Id) == "txtMobileNum")
                        {
                            if (((EditText)childView).Text.Length < 11)
                            {
                                ((EditText)childView).Error = "طول شماره نمی تواند کمتر از 11 باشد";
                                return false;
                            }
                            if (((EditText)childView).Text.Substring(0, 1) != "0")
                            {
                                ((EditText)childView).Error = "شماره با صفر باید شروع شود";
                                return false;
                            }
                           
                        }
                        else if (Resources.GetResourceEntryName(((EditText)childView).Id) == "txtPhoneNum")
                        {
                            // The landline number follows the same length and leading-zero rule,
                            // with one message for both failures.
                            if (((EditText)childView).Text.Length < 11)
                            {
                                ((EditText)childView).Error = "شماره تلفن را به همراه کد شهر وارد نمایید";
                                return false;
                            }
                            if (((EditText)childView).Text.Substring(0, 1) != "0")
                            {
                                ((EditText)childView).Error = "شماره تلفن را به همراه کد شهر وارد نمایید";
                                return false;
                            }
                           
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Forced toggle, because the dialog's EditText does not raise the keyboard on its own.
        /// </summary>
        private void ShowKeyboard(EditText userInput)
        {
            userInput.RequestFocus();
            InputMethodManager imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
            imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.None);
        }

        /// <summary>
        /// Hides the keyboard using the input field's window token. Flag 0 means no extra hide
        /// options.
        /// </summary>
        private void HideKeyboard(EditText userInput)
        {
            InputMethodManager imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
            imm.HideSoftInputFromWindow(userInput.WindowToken, 0);
        }
    }
}
