/*
 * Lets the user pick which kind of reminder program to add. Each measurement button starts
 * ReminderSelectMedical with a formTyp extra naming the use type. The drug button starts
 * DrugSelectedActivity_Reminder instead, with a DrugIntent extra. The blood sugar button does not
 * navigate directly: it inflates a popup that offers two choices, mapped to PulseType and
 * GlucoseType, plus a cancel button.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Jalbero.Apk.NobatDarman.Class.Reminder;

namespace Jalbero.Apk.NobatDarman.ReminderActivity
{
    [Activity(Label = "PlusMyProgramActivity_Reminder")]
    public class PlusMyProgramActivity_Reminder : BaseActivity
    {
        private Button btnDrug, btnGlucoseAfter, btnGlucoseBefor, btnBloodPressure, btnHeartBeat, btnWeight, btnSport;
      
        protected override void OnCreate(Bundle savedInstanceState)
        {
            SetContentView(Resource.Layout.PlusMyProgramLayout);
            base.OnCreate(savedInstanceState);

            btnGlucoseBefor = FindViewById<Button>(Resource.Id.btnSugarBloodBefor);
            btnBloodPressure = FindViewById<Button>(Resource.Id.btnBloodPressure);
            btnHeartBeat = FindViewById<Button>(Resource.Id.btnHeartBeat);
            btnWeight = FindViewById<Button>(Resource.Id.btnWeight);
            btnSport = FindViewById<Button>(Resource.Id.btnSport);
            btnDrug = FindViewById<Button>(Resource.Id.btnDrug);
            btnDrug.Click += BtnDrug_Click;
            btnHeartBeat.Click += BtnHeartBeat_Click;
            btnBloodPressure.Click += BtnBloodPressure_Click;
            btnWeight.Click += BtnWeight_Click;
            btnSport.Click += BtnSport_Click;
            // Each tap inflates a fresh popup and attaches new handlers, so the popup's buttons
            // and their closures belong to that tap only.
            btnGlucoseBefor.Click += delegate
            {
                var layoutInflater = (LayoutInflater)BaseContext.GetSystemService(Context.LayoutInflaterService);
                View view = layoutInflater.Inflate(Resource.Layout.BloodSugarPopup, null);
                // -2 is the Android wrap-content size constant, so the popup takes the size of the
                // inflated layout in both directions.
                PopupWindow popupWindow = new PopupWindow(view, -2, -2);
                popupWindow.OutsideTouchable = true;

                Button btnSecondMeetingPopUp = (Button)view.FindViewById(Resource.Id.btnSecondMeetingPopUp);
                Button btnFirstMeetingPopUp = (Button)view.FindViewById(Resource.Id.btnFirstMeetingPopUp);
                Button btnCancelPopUp = (Button)view.FindViewById(Resource.Id.btnCancelPopUp);



                // The first choice opens the selection screen as PulseType and the second as
                // GlucoseType. Neither handler dismisses the popup before navigating; only the
                // cancel button calls Dismiss.
                btnFirstMeetingPopUp.Click += delegate
                {
                    var intent = new Intent(this, typeof(ReminderSelectMedical));
                    intent.PutExtra("formTyp", (int)EnTypeUse.PulseType);
                    StartActivity(intent);
                };
                btnSecondMeetingPopUp.Click += delegate
                {
                    var intent = new Intent(this, typeof(ReminderSelectMedical));
                    intent.PutExtra("formTyp", (int)EnTypeUse.GlucoseType);
                    StartActivity(intent);
                };
                btnCancelPopUp.Click += delegate
                {
                    popupWindow.Dismiss();
                };

                // Anchors the popup below the blood sugar button, offset 50 pixels to the right
                // and 30 pixels up.
                popupWindow.ShowAsDropDown(btnGlucoseBefor, 50, -30);
            };
        }

        /// <summary>
        /// The sport, weight, blood pressure and heart beat handlers differ only in the formTyp
        /// value they pass to ReminderSelectMedical.
        /// </summary>
        private void BtnSport_Click(object sender, EventArgs e)
        {
            var intent = new Intent(this, typeof(ReminderSelectMedical));
            intent.PutExtra("formTyp", (int)EnTypeUse.SportType);
            StartActivity(intent);
        }

        private void BtnWeight_Click(object sender, EventArgs e)
        {
            var intent = new Intent(this, typeof(ReminderSelectMedical));
            intent.PutExtra("formTyp", (int)EnTypeUse.WeightType);
            StartActivity(intent);
        }

        private void BtnBloodPressure_Click(object sender, EventArgs e)
        {
            var intent = new Intent(this, typeof(ReminderSelectMedical));
            intent.PutExtra("formTyp", (int)EnTypeUse.BloodPressureType);
            StartActivity(intent);
        }

        private void BtnHeartBeat_Click(object sender, EventArgs e)
        {
            var intent = new Intent(this, typeof(ReminderSelectMedical));
            intent.PutExtra("formTyp", (int)EnTypeUse.HeartBeatType);
            StartActivity(intent);
        }

        /// <summary>
        /// Drug reminders use their own selection screen, and the DrugIntent extra carries the
        /// fixed text drug for that screen to read.
        /// </summary>
        private void BtnDrug_Click(object sender, EventArgs e)
        {
            var intent = new Intent(this, typeof(DrugSelectedActivity_Reminder));
            intent.PutExtra("DrugIntent", "drug");
            StartActivity(intent);
        }
        /// <summary>
        /// Starts the main reminder screen without calling the base handler, so this activity is
        /// not finished and stays on the back stack.
        /// </summary>
        public override void OnBackPressed()
        {
            StartActivity(typeof(MainReminderActivity_Reminder));
        }

    }
}
