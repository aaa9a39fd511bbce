/*
 * Runs a survey screen that asks a series of questions one at a time and submits the answers.
 * OnCreate reads the survey parameters from the Intent, shows a blocking progress dialog and
 * requests the question list. When the list arrives, GetSuggAnrsCompleted shows the first question
 * and requests its answer options. GetSuggAnrTypCompleted then picks the layout and reveals one
 * button per option. Each answer click goes through GetNextQuestion, which records the question id
 * with the chosen option id, advances seqIndex, and either requests the next question's options or
 * reveals the save panel. SaveClick sends everything in one call, and SaveSuggestionAnrCompleted
 * shows the returned score before opening HomeActivity.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Jalbero.Apk.NobatDarman.Class;
using Android.Text;
using Android.Graphics;
using System;
using System.Linq;
using Android.Support.Animation;
using System.Collections.Generic;
using NobatWcfService;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Util;

namespace Jalbero.Apk.NobatDarman
{
    [Activity(Label = "FeedBackQusActivity")]
    public class FeedBackQusActivity : BaseActivity
    {
        /// <summary>
        /// Survey date as a string in year/month/day form; SaveClick reads the year, month and day
        /// from fixed character positions.
        /// </summary>
        private string SuggDate;
        private long HspId;
        private long SugType;
        /// <summary>
        /// Passed through unchanged from the Intent into the saved Suggestion.
        /// </summary>
        private long appMessageId;
        /// <summary>
        /// Questions of the survey, in the order they are asked; seqIndex indexes into this array.
        /// </summary>
        private SuggAnr[] suggAnrList;
        /// <summary>
        /// Answer options of the question currently on screen, replaced by each
        /// GetSuggAnrTypCompleted; the button-to-option lookups search this array.
        /// </summary>
        private SuggAnrDtl[] sagAnrDtlList;
        /// <summary>
        /// Zero-based position of the current question; it starts at 0 and rises by one per answer.
        /// </summary>
        private int seqIndex;
        private TextView lblQus;
        private TextView lblNum;
        private ImageButton btnsogood;
        private ImageButton btngood;
        private ImageButton btnavrage;
        private ImageButton btnbad;
        private ImageButton btnsobad;
        private ImageButton btnNone;
        private ImageButton btnDisagree;
        private ImageButton btnAgree;
        private ImageButton btnlikedislike;
        private ImageButton btnsoagree;
        private ImageButton btnSoDisagree;
        private ImageButton btnNoanswer;
        private Button btnYes;
        private Button btnNo;
        private ProgressDialog mDialog;
        /// <summary>
        /// Answers collected so far, one entry per answered question in the order answered, sent as
        /// an array by SaveClick.
        /// </summary>
        private List<SuggestionDtl> sugDtlList;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.feedbackQus);

            // Non-cancelable dialog that stays up until the first question's options are laid out,
            // or until a load fails.
            mDialog = new ProgressDialog(this);
            mDialog.SetMessage("لطفا منتظر بمانید...");
            mDialog.SetCancelable(false);
            mDialog.Show();
            // Missing extras fall back to 0 for the numeric values and null for the strings.
            SugType = Intent.GetLongExtra("SugType", 0);
            HspId = Intent.GetLongExtra("HspId", 0);
            SuggDate = Intent.GetStringExtra("SuggDate");

            ntid = Intent.GetStringExtra("ntId");
            mobile = Intent.GetStringExtra("mobile");
            appMessageId = Intent.GetLongExtra("appMessageId", 0);
            var SuggTitle = FindViewById<TextView>(Resource.Id.lblTitle);
            // Html.FromHtml turns any markup in the passed title into plain display text.
            SuggTitle.Text = Html.FromHtml(Intent.GetStringExtra("SuggTitle")).ToString();


            lblQus = FindViewById<TextView>(Resource.Id.lblQus);
            lblNum = FindViewById<TextView>(Resource.Id.lblNum);
            var linearSave = (LinearLayout)this.FindViewById(Resource.Id.linear3);
            // The save panel stays hidden until GetNextQuestion runs out of questions.
            linearSave.Visibility = Android.Views.ViewStates.Gone;

            // Completion handlers must be attached before the first async request, or its result
            // would be raised with no listener.
            InitializeSrv();
            _client.GetSuggAnrsAsync(SugType);

            sugDtlList = new List<SuggestionDtl>();

            btnsogood = FindViewById<ImageButton>(Resource.Id.btnsogood);
            btngood = FindViewById<ImageButton>(Resource.Id.btngood);
            btnavrage = FindViewById<ImageButton>(Resource.Id.btnavrage);
            btnbad = FindViewById<ImageButton>(Resource.Id.btnbad);
            btnsobad = FindViewById<ImageButton>(Resource.Id.btnsobad);
            btnNone = FindViewById<ImageButton>(Resource.Id.btnNone);
            btnDisagree = FindViewById<ImageButton>(Resource.Id.btnDisagree);
            btnAgree = FindViewById<ImageButton>(Resource.Id.btnAgree);
            btnlikedislike = FindViewById<ImageButton>(Resource.Id.btnlikedislike);
            btnsoagree = FindViewById<ImageButton>(Resource.Id.btnSoagree);
            btnSoDisagree = FindViewById<ImageButton>(Resource.Id.btnSoDisagree);
            btnNoanswer = FindViewById<ImageButton>(Resource.Id.btnNoanswer);

            // All twelve image buttons share one handler, which tells them apart by their resource
            // entry name.
            btnNoanswer.Click += btnAnrClick;
            btnlikedislike.Click += btnAnrClick;
            btnsoagree.Click += btnAnrClick;
            btnSoDisagree.Click += btnAnrClick;
            btnAgree.Click += btnAnrClick;
            btnDisagree.Click += btnAnrClick;
            btnsogood.Click += btnAnrClick;
            btngood.Click += btnAnrClick;
            btnavrage.Click += btnAnrClick;
            btnbad.Click += btnAnrClick;
            btnsobad.Click += btnAnrClick;
            btnNone.Click += btnAnrClick;

            btnYes = FindViewById<Button>(Resource.Id.btnYes);
            btnNo = FindViewById<Button>(Resource.Id.btnNo);

            // The text Yes/No buttons use their own handler so they can also highlight the choice.
            btnYes.Click += ButtonClick;
            btnNo.Click += ButtonClick;

            var btnsave = (Button)FindViewById(Resource.Id.btnsave);
            btnsave.Click += SaveClick;
        }

        /// <summary>
        /// Builds the survey header from the fields read in OnCreate and sends it with every
        /// collected answer in a single request; the result comes back in
        /// SaveSuggestionAnrCompleted.
        /// </summary>
        private void SaveClick(object sender, EventArgs e)
        {
            try
            {
                var txtCmnt = FindViewById<TextInputEditText>(Resource.Id.txtCmnt);
                var pc = new System.Globalization.PersianCalendar();
                // Characters 0–3 give the year, 5–6 the month and 8–9 the day, so the separators
                // at positions 4 and 7 are skipped. PersianCalendar.ToDateTime turns these
                // Persian-calendar parts into a DateTime. A date string that is too short or not
                // numeric throws here and ends in the error toast.
                var ppd = pc.ToDateTime(int.Parse(SuggDate.Substring(0, 4)),
                                        int.Parse(SuggDate.Substring(5, 2)),
                                        int.Parse(SuggDate.Substring(8, 2)),
                                        0, 0, 0, 0);

                // HspId is a long, but HsptId takes an int. A value outside the int range makes
                // int.Parse throw, and that case also ends in the error toast.
                var s = new Suggestion
                {
                    SuggGrpId = SugType,
                    HsptId = int.Parse(HspId.ToString()),
                    D = ppd,
                    insD = DateTime.Now,
                    ntlId = ntid,
                    tel = mobile,
                    appMessageId = appMessageId,
                    cmnt = txtCmnt.Text
                };
                // The request is asynchronous, so this method returns before the save completes.
                _client.SaveSuggestionAnrAsync(s, sugDtlList.ToArray());


            }
            catch (Exception ex)
            {
                ToastNotification.ToastNoti(this, "خطا در ثبت اطلاعات");
            }

        }

        /// <summary>
        /// Handles the text Yes/No buttons: it marks the pressed one sky blue and resets the other
        /// to white, then records the answer exactly as the image buttons do.
        /// </summary>
        private void ButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (Resources.GetResourceEntryName(((Button)sender).Id) == "btnYes")
                {
                    ((Button)sender).SetBackgroundColor(Color.SkyBlue);
                    btnNo.SetBackgroundColor(Color.White);
                }
                else
                {
                    ((Button)sender).SetBackgroundColor(Color.SkyBlue);
                    btnYes.SetBackgroundColor(Color.White);

                }

                // The entry name ("btnYes" or "btnNo") is mapped by GetBUttonId to the option
                // whose code matches.
                var SuggAnrDtlId = GetBUttonId(Resources.GetResourceEntryName(((Button)sender).Id));
                GetNextQuestion(SuggAnrDtlId);
            }
            catch (Exception ex)
            {
                ToastNotification.ToastNoti(this, "خطا در ثبت اطلاعات");
            }
           
        }

        /// <summary>
        /// Shared click handler for the image answer buttons. It resolves the pressed button's
        /// option id from its resource entry name and advances the survey.
        /// </summary>
        private void btnAnrClick(object sender, EventArgs e)
        {
            var SuggAnrDtlId = GetBUttonId(Resources.GetResourceEntryName(((ImageButton)sender).Id));
            GetNextQuestion(SuggAnrDtlId);
        }
        /// <summary>
        /// Records the answer for the current question and moves on. The option id is stored as a
        /// string next to the current question's id. At the last question it reveals the save panel
        /// instead of asking for more options.
        /// </summary>
        private void GetNextQuestion(long SuggAnrDtlId)
        {
            // seqIndex still points at the question being answered here, so this must run before
            // the increment below.
            var sd = new SuggestionDtl
            {
                suggAnrId = suggAnrList[seqIndex].id,
                SuggAnrDtlId = SuggAnrDtlId.ToString()
            };
            sugDtlList.Add(sd);


            seqIndex++;
            // The label is built from the already incremented index. For example, with 5
            // questions, answering the first sets seqIndex to 1 and the label reads question 2 of
            // 5.
            lblNum.Text = " سوال " + (seqIndex + 1).ToString() + " از " + suggAnrList.Count().ToString();
            if (seqIndex < suggAnrList.Count())
            {
                lblQus.Text = suggAnrList[seqIndex].AnrTitle;
                // Question text alternates between dark gray at even indexes and blue at odd ones,
                // so consecutive questions look different.
                if (seqIndex % 2 == 0)
                {
                    lblQus.SetTextColor(Android.Graphics.Color.DarkGray);
                }
                else
                {
                    lblQus.SetTextColor(Android.Graphics.Color.Blue);
                }
                // The answer buttons are not changed here. They are rebuilt when
                // GetSuggAnrTypCompleted receives this question's options.
                _client.GetSuggAnrTypAsync(suggAnrList[seqIndex].id);
            }
            else
            {
                // Every question has an answer, so the question panel is replaced by the save
                // panel with the comment field.
                var linearSave = (LinearLayout)this.FindViewById(Resource.Id.linear3);
                linearSave.Visibility = Android.Views.ViewStates.Visible;

                var linearQus = (LinearLayout)this.FindViewById(Resource.Id.linear2);
                linearQus.Visibility = Android.Views.ViewStates.Gone;
            }

        }
        /// <summary>
        /// Gives the passed animation a soft, slightly bouncy spring and a starting velocity of
        /// -2000 dp/s converted to pixels. The view is first pushed upward and then settles at the
        /// animation's final position (TranslationY 0 where it is created below).
        /// </summary>
        private void ShowSpringAnimation(SpringAnimation springAnim)
        {
            springAnim.Spring.SetStiffness(SpringForce.StiffnessLow);
            springAnim.Spring.SetDampingRatio(SpringForce.DampingRatioLowBouncy);
            springAnim.SetStartVelocity(DpToPx(-2000));
            springAnim.Start();
        }
        /// <summary>
        /// Attaches the three completion handlers to the service client. OnCreate calls it once, so
        /// each handler fires once per completed request.
        /// </summary>
        private void InitializeSrv()
        {
            _client.GetSuggAnrsCompleted += new EventHandler<GetSuggAnrsCompletedEventArgs>(GetSuggAnrsCompleted);
            _client.GetSuggAnrTypCompleted += new EventHandler<GetSuggAnrTypCompletedEventArgs>(GetSuggAnrTypCompleted);
            _client.SaveSuggestionAnrCompleted += new EventHandler<SaveSuggestionAnrCompletedEventArgs>(SaveSuggestionAnrCompleted);
        }

        /// <summary>
        /// Receives the save result. An error message is shown as a toast. Otherwise a
        /// non-cancelable dialog shows the returned score as a value out of 100, and its button
        /// opens HomeActivity with the same ntId and mobile.
        /// </summary>
        private void SaveSuggestionAnrCompleted(object sender, SaveSuggestionAnrCompletedEventArgs e)
        {
            try
            {
                string msg = string.Empty;
                // If the call was cancelled without an error, msg stays empty and res stays 0, so
                // the dialog shows a score of 0.
                double res = 0;
                if (e.Error != null)
                {
                    msg = e.Error.Message;
                }
                else if (!e.Cancelled)
                {
                    res = e.Result;
                }
                // Completion events may arrive off the UI thread, so every view and dialog access
                // goes through RunOnUiThread.
                RunOnUiThread(() =>
                {
                    if (!string.IsNullOrEmpty(msg))
                    {
                        ToastNotification.ToastNoti(this, msg);
                        return;
                    }
                    AlertDialog.Builder alert = new AlertDialog.Builder(this);
                    alert.SetMessage($"با سپاس از شرکت در نظر سنجی امتیاز شما به این مرکز درمانی {res} از 100 می باشد.");
                    alert.SetIcon(Resource.Drawable.baseline_check_black_48);
                    alert.SetPositiveButton("پایان", (senderAlert, args) =>
                    {
                        Intent i = new Intent(this, typeof(HomeActivity));
                        i.PutExtra("ntId", ntid);
                        i.PutExtra("mobile", mobile);
                        StartActivity(i);
                    });
                    alert.SetCancelable(false);
                    alert.Show();
                });

            }
            catch (Exception ex)
            {
                ToastNotification.ToastNoti(this, "خطا در ثبت اطلاعات");
            }
        }

        /// <summary>
        /// Receives the answer options for the current question and rebuilds the answer area. It
        /// first chooses one layout family from the option codes in icn, then makes visible the
        /// buttons that match each code, and finally dismisses the progress dialog.
        /// </summary>
        private void GetSuggAnrTypCompleted(object sender, GetSuggAnrTypCompletedEventArgs e)
        {
            try
            {
                var msg = string.Empty;
                if (e.Error != null)
                {
                    msg = e.Error.Message;
                }
                else if (!e.Cancelled && e.Result != null)
                {
                    // On an error or an empty result the field keeps its previous list, so the
                    // null check below only fires when no list has loaded yet.
                    sagAnrDtlList = e.Result;
                }

                this.RunOnUiThread(() =>
                {
                    if (sagAnrDtlList == null)
                    {
                        ToastNotification.ToastNoti(this, "خطا در بارگذاری سوالات نظر سنجی");
                        mDialog.Dismiss();
                        return;
                    }
                    var linearBinar = FindViewById<TableLayout>(Resource.Id.layoutBinary);
                    var linearRating = FindViewById<RelativeLayout>(Resource.Id.ratingBar);
                    var linearImoji = FindViewById<TableLayout>(Resource.Id.layoutOpinion);
                    var linearOther = FindViewById<TableLayout>(Resource.Id.layoutOther);


                    // Selection order matters: a "u" or "i" code picks the rating layout even when
                    // emoji codes are also present. Emoji codes are checked next, and the binary
                    // layout is the fallback.
                    if (sagAnrDtlList.Where(a => a.icn == "u").Any() || sagAnrDtlList.Where(a => a.icn == "i").Any())
                    {
                        linearRating.Visibility = Android.Views.ViewStates.Visible;
                        linearBinar.Visibility = Android.Views.ViewStates.Gone;
                        linearImoji.Visibility = Android.Views.ViewStates.Gone;

                        // Each chosen layout slides into place with the same spring settings from
                        // ShowSpringAnimation.
                        var slideInPositionAnim = new SpringAnimation(linearRating, DynamicAnimation.TranslationY, 0f);
                        ShowSpringAnimation(slideInPositionAnim);
                    }
                    else if (sagAnrDtlList.Where(a => a.icn == "\\" || a.icn == "o" || a.icn == "[" || a.icn == "p" || a.icn == "]").Any())
                    {
                        linearRating.Visibility = Android.Views.ViewStates.Gone;
                        linearBinar.Visibility = Android.Views.ViewStates.Gone;
                        linearImoji.Visibility = Android.Views.ViewStates.Visible;

                        var slideInPositionAnim2 = new SpringAnimation(linearImoji, DynamicAnimation.TranslationY, 0f);
                        ShowSpringAnimation(slideInPositionAnim2);
                    }
                    else
                    {
                        linearBinar.Visibility = Android.Views.ViewStates.Visible;
                        linearRating.Visibility = Android.Views.ViewStates.Gone;
                        linearImoji.Visibility = Android.Views.ViewStates.Gone;
                        var slideInPositionAnim3 = new SpringAnimation(linearBinar, DynamicAnimation.TranslationY, 0f);
                        ShowSpringAnimation(slideInPositionAnim3);
                    }
                    // Image buttons are reset to hidden before the loop below shows those whose
                    // codes appear in the new list, so buttons from the previous question do not
                    // stay visible.
                    btnlikedislike.Visibility = btnNone.Visibility = btnsoagree.Visibility = btnAgree.Visibility = btnavrage.Visibility = btnSoDisagree.Visibility = btnDisagree.Visibility = btnsobad.Visibility = btngood.Visibility = btnbad.Visibility = ViewStates.Gone;
                    btnNoanswer.Visibility = ViewStates.Gone;

                    // Options with an empty code are free-text answers. When any exist, the table
                    // of text buttons replaces all three layouts chosen above.
                    if (sagAnrDtlList.Where(a => a.icn == "").Any())
                    {
                        linearOther.Visibility = Android.Views.ViewStates.Visible;
                        linearBinar.Visibility = Android.Views.ViewStates.Gone;
                        linearRating.Visibility = Android.Views.ViewStates.Gone;
                        linearImoji.Visibility = Android.Views.ViewStates.Gone;
                        var layout = FindViewById<TableLayout>(Resource.Id.layoutOther);
                        // Each TableRow of the text-button table is scanned, and every Button
                        // whose full resource name contains "btn" is hidden and rewired.
                        for (int i = 0; i < layout.ChildCount; i++)
                        {
                            var rowChild = layout.GetChildAt(i);
                            if (rowChild is TableRow)
                            {
                                var rowChilds = FindViewById<TableRow>(rowChild.Id);
                                for (int j = 0; j < rowChilds.ChildCount; j++)
                                {
                                    var btnChild = rowChilds.GetChildAt(j);
                                    // Removing the handler before adding it keeps exactly one
                                    // subscription per button, even though this code runs again
                                    // for every question.
                                    if (btnChild is Button && Resources.GetResourceName((btnChild as Button).Id).Contains("btn"))
                                    {
                                        (btnChild as Button).Visibility = ViewStates.Gone;
                                        (btnChild as Button).Click -= OtherButtonClick;
                                        (btnChild as Button).Click += OtherButtonClick;
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        linearOther.Visibility = Android.Views.ViewStates.Gone;
                    }

                    // Empty-code options fill the text buttons btn1 to btn10 in list order; for
                    // example, the third such option sets btn3's text and shows it. An eleventh or
                    // later empty-code option reaches the default branch and gets no button.
                    var count = 0;
                    foreach (var item in sagAnrDtlList)
                    {
                        if (item.icn == "")
                        {
                            count++;
                            switch (count)
                            {
                                case 1:
                                    var btn1 = (Button)FindViewById(Resource.Id.btn1);
                                    btn1.Text = item.title;
                                    btn1.Visibility = Android.Views.ViewStates.Visible;
                                    break;
                                case 2:
                                    var btn2 = (Button)FindViewById(Resource.Id.btn2);
                                    btn2.Text = item.title;
                                    btn2.Visibility = Android.Views.ViewStates.Visible;
                                    break;
                                case 3:
                                    var btn3 = (Button)FindViewById(Resource.Id.btn3);
                                    btn3.Text = item.title;
                                    btn3.Visibility = Android.Views.ViewStates.Visible;
                                    break;
                                case 4:
                                    var btn4 = (Button)FindViewById(Resource.Id.btn4);
                                    btn4.Text = item.title;
                                    btn4.Visibility = Android.Views.ViewStates.Visible;
                                    break;
                                case 5:
                                    var btn5 = (Button)FindViewById(Resource.Id.btn5);
                                    btn5.Text = item.title;
                                    btn5.Visibility = Android.Views.ViewStates.Visible;
                                    break;
                                case 6:
                                    var btn6 = (Button)FindViewById(Resource.Id.btn6);
                                    btn6.Text = item.title;
                                    btn6.Visibility = Android.Views.ViewStates.Visible;
                                    break;
                                case 7:
                                    var btn7 = (Button)FindViewById(Resource.Id.btn7);
                                    btn7.Text = item.title;
                                    btn7.Visibility = Android.Views.ViewStates.Visible;
                                    break;
                                case 8:
                                    var btn8 = (Button)FindViewById(Resource.Id.btn8);
                                    btn8.Text = item.title;
                                    btn8.Visibility = Android.Views.ViewStates.Visible;
                                    break;
                                case 9:
                                    var btn9 = (Button)FindViewById(Resource.Id.btn9);
                                    btn9.Text = item.title;
                                    btn9.Visibility = Android.Views.ViewStates.Visible;
                                    break;
                                case 10:
                                    var btn10 = (Button)FindViewById(Resource.Id.btn10);
                                    btn10.Text = item.title;
                                    btn10.Visibility = Android.Views.ViewStates.Visible;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // Each code reveals one image button. The "i" and "u" codes show the
                            // rating layout, which holds the Yes/No buttons, and "y" shows both
                            // btnNone and btnNoanswer. A code not listed shows nothing.
                            switch (item.icn)
                            {
                                case "[":
                                    btnlikedislike.Visibility = Android.Views.ViewStates.Visible;
                                    break;
                                case "\\":
                                    btnsoagree.Visibility = Android.Views.ViewStates.Visible;
                                    break;
                                case "]":
                                    btnAgree.Visibility = Android.Views.ViewStates.Visible;
                                    break;
                                case "e":
                                    btnavrage.Visibility = Android.Views.ViewStates.Visible;
                                    break;
                                case "i":
                                    linearRating.Visibility = Android.Views.ViewStates.Visible;
                                    break;
                                case "o":
                                    btnSoDisagree.Visibility = Android.Views.ViewStates.Visible;
                                    break;
                                case "p":
                                    btnDisagree.Visibility = Android.Views.ViewStates.Visible;
                                    break;
                                case "q":
                                    btnsobad.Visibility = Android.Views.ViewStates.Visible;
                                    break;
                                case "r":
                                    btngood.Visibility = Android.Views.ViewStates.Visible;
                                    break;
                                case "t":
                                    btnsogood.Visibility = Android.Views.ViewStates.Visible;
                                    break;
                                case "u":
                                    linearRating.Visibility = Android.Views.ViewStates.Visible;
                                    break;
                                case "w":
                                    btnbad.Visibility = Android.Views.ViewStates.Visible;
                                    break;
                                case "y":
                                    btnNone.Visibility = Android.Views.ViewStates.Visible;
                                    btnNoanswer.Visibility = Android.Views.ViewStates.Visible;
                                    break;
                            }
                        }
                    }

                    // Dismissed on every successful layout pass. The dialog is created once, so
                    // later dismissals happen while it is already closed.
                    mDialog.Dismiss();
                });
            }
            catch (Exception ex)
            {
                ToastNotification.ToastNoti(this, "خطا در بارگذاری سوالات نظر سنجی");
            }

        }

        /// <summary>
        /// Handles the text buttons. The answer is found by matching the button's displayed text
        /// against option titles, because these buttons have no fixed code.
        /// </summary>
        private void OtherButtonClick(object sender, EventArgs e)
        {
            try
            {
                var SuggDtlId = GetOtherButtonId(((Button)sender).Text);
                GetNextQuestion(SuggDtlId);
            }
            catch (Exception ex)
            {
                ToastNotification.ToastNoti(this, "خطا در ثبت اطلاعات");
            }
        }

        /// <summary>
        /// Receives the question list. It shows any error or cancel message, then, if a list is
        /// present, shows the first question and requests that question's options. The progress
        /// dialog is dismissed here only when no list is available. Otherwise it stays up until
        /// GetSuggAnrTypCompleted.
        /// </summary>
        private void GetSuggAnrsCompleted(object sender, GetSuggAnrsCompletedEventArgs e)
        {
            try
            {
                var msg = string.Empty;
                if (e.Error != null)
                {
                    msg = e.Error.Message;
                }
                else if (e.Cancelled)
                {
                    msg = "Request was cancelled.";
                }
                else if (e.Result != null)
                {
                    // A successful but null result leaves the field null, which takes the
                    // dismiss-only path below.
                    suggAnrList = e.Result;

                }

                this.RunOnUiThread(() =>
                {
                    if (!string.IsNullOrEmpty(msg))
                    {
                        ToastNotification.ToastNoti(this, msg);
                    }
                    if (suggAnrList != null)
                    {
                        // seqIndex is still 0 at this point, so this shows the first question as
                        // question 1 of the list's length.
                        lblQus.Text = suggAnrList[seqIndex].AnrTitle;
                        lblNum.Text = "سوال " + (seqIndex + 1).ToString() + " از " + suggAnrList.Count().ToString();
                        _client.GetSuggAnrTypAsync(suggAnrList[seqIndex].id);
                    }
                    else
                    {
                        mDialog.Dismiss();
                    }
                });
            }
            catch (Exception ex)
            {
                ToastNotification.ToastNoti(this, "خطا در بارگذاری سوالات نظر سنجی");
            }
        }


        /// <summary>
        /// Maps a button's resource entry name to the Id of the first option in sagAnrDtlList with
        /// the matching code. The entry names "btnNone" and "btnNoanswer" both map to the "y"
        /// option. If no option has the code, FirstOrDefault yields null, the .Id access throws,
        /// and the catch returns 0. An unknown name also leaves Id at 0. In both cases 0 is then
        /// recorded as the answer.
        /// </summary>
        private long GetBUttonId(string btnName)
        {
            try
            {
                long Id = 0;
                switch (btnName)
                {
                    case "btnlikedislike":
                        Id = sagAnrDtlList.Where(a => a.icn == "[").FirstOrDefault().Id;
                        break;
                    case "btnsogood":
                        Id = sagAnrDtlList.Where(a => a.icn == "t").FirstOrDefault().Id;
                        break;
                    case "btnSoagree":
                        Id = sagAnrDtlList.Where(a => a.icn == "\\").FirstOrDefault().Id;
                        break;
                    case "btngood":
                        Id = sagAnrDtlList.Where(a => a.icn == "r").FirstOrDefault().Id;
                        break;
                    case "btnAgree":
                        Id = sagAnrDtlList.Where(a => a.icn == "]").FirstOrDefault().Id;
                        break;
                    case "btnavrage":
                        Id = sagAnrDtlList.Where(a => a.icn == "e").FirstOrDefault().Id;
                        break;
                    case "btnsobad":
                        Id = sagAnrDtlList.Where(a => a.icn == "q").FirstOrDefault().Id;
                        break;
                    case "btnSoDisagree":
                        Id = sagAnrDtlList.Where(a => a.icn == "o").FirstOrDefault().Id;
                        break;
                    case "btnbad":
                        Id = sagAnrDtlList.Where(a => a.icn == "w").FirstOrDefault().Id;
                        break;
                    case "btnDisagree":
                        Id = sagAnrDtlList.Where(a => a.icn == "p").FirstOrDefault().Id;
                        break;
                    case "btnYes":
                        Id = sagAnrDtlList.Where(a => a.icn == "i").FirstOrDefault().Id;
                        break;
                    case "btnNo":
                        Id = sagAnrDtlList.Where(a => a.icn == "u").FirstOrDefault().Id;
                        break;
                    case "btnNone":
                        Id = sagAnrDtlList.Where(a => a.icn == "y").FirstOrDefault().Id;
                        break;
                    case "btnNoanswer":
                        Id = sagAnrDtlList.Where(a => a.icn == "y").FirstOrDefault().Id;
                        break;
                }

                return Id;
            }
            catch (Exception ex)
            {
                return 0;
            }

        }
        /// <summary>
        /// Finds the option whose title equals the button text and returns its Id. If several
        /// options share a title, the first one wins. If none matches, the null dereference is
        /// caught and 0 is returned.
        /// </summary>
        private long GetOtherButtonId(string btnTitle)
        {
            try
            {
                long Id = sagAnrDtlList.Where(a => a.title == btnTitle).FirstOrDefault().Id;
                return Id;
            }
            catch (Exception ex)
            {
                return 0;
            }

        }



        /// <summary>
        /// Converts density-independent pixels to physical pixels using the current display
        /// metrics. For example, -2000 dp on a screen with density 2.0 gives -4000 px.
        /// </summary>
        private float DpToPx(float dp)
        {
            return TypedValue.ApplyDimension(
                ComplexUnitType.Dip, dp, Resources.DisplayMetrics);
        }
    }
}
