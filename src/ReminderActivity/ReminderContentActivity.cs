/*
 * Shows the details of one reminder when it fires and leads on to recording a report for it.
 * OnCreate rebuilds the Reminder from the reminder JSON extra and keeps the optional alarmId and
 * eventdate extras. It then picks an image and note text from the reminder's USeType and plays the
 * default notification sound. The submit button forwards alarmId and eventdate to
 * SubmitReportDrugActivity_Reminder, with a formTyp chosen from the reminder's MainTitle text. The
 * back button and the back key both start the main reminder screen.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Jalbero.Apk.NobatDarman.Class.Reminder;
using Jalbero.Apk.NobatDarman.Class.Reminder.DataAccess;
using System;

namespace Jalbero.Apk.NobatDarman.ReminderActivity
{
    [Activity( Label = "ReminderContentActivity")]
    public class ReminderContentActivity : Activity
    {
        Reminder reminder;
        ReminderRepository db;
        TextView _txtNote;
        TextView _txtTitle;
        TextView txtShowStockOfDrug;
        TextView lblPill;

        ToggleButton tg;
        ImageView imgContentReminder;
        Button _btnBack;
        Button btnSubmitReport;

        /// <summary>
        /// alarmId and eventdate are only carried through from the launching intent to the report
        /// form; they stay 0 and null when those extras are absent.
        /// </summary>
        int alarmId;
        string eventdate;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ReminderContent);
            db = new ReminderRepository();

              // The code below reads fields of the result without a null check, so the launching
              // intent must carry a serialized Reminder under this key.
              reminder = JsonConvert.DeserializeObject<Reminder>(Intent.GetStringExtra("reminder"));
            if (Intent.HasExtra("alarmId"))
            {
                alarmId = Intent.GetIntExtra("alarmId",0);
            }
            if (Intent.HasExtra("eventdate"))
            {
                eventdate = Intent.GetStringExtra("eventdate");
            }

            txtShowStockOfDrug = FindViewById<TextView>(Resource.Id.txtShowStockOfDrug);
            lblPill = FindViewById<TextView>(Resource.Id.lblPill);

            // The type checks are independent ifs on USeType. Each sets the image background and
            // the note text, and only the drug branch also shows the stock count and its label. A
            // type that matches no branch leaves the image and note as the layout defines them.
            if (reminder.USeType == (int)EnTypeUse.DrugType)
            {
                txtShowStockOfDrug.Visibility = ViewStates.Visible;
                txtShowStockOfDrug.Text = Convert.ToString(reminder.DrugOfStock);
                lblPill.Visibility = ViewStates.Visible;
                lblPill.Text = "موجودی دارو";
                imgContentReminder = FindViewById<ImageView>(Resource.Id.imgContentReminder);
                imgContentReminder.SetBackgroundResource(Resource.Drawable.pill);
                var content = "\u0008نام دارو :" + reminder.Title + "\n\u0008توضیحات :" + reminder.Description;
                _txtNote = FindViewById<TextView>(Resource.Id.txtNoteReminder);
                _txtNote.Text = content;
            }
            if (reminder.USeType == (int)EnTypeUse.HeartBeatType)
            {
                imgContentReminder = FindViewById<ImageView>(Resource.Id.imgContentReminder);
                imgContentReminder.SetBackgroundResource(Resource.Drawable.cardioleft);
                var content = "\u0008عنوان :ضربان قلب\n\u0008توضیحات :" + reminder.Description;
                _txtNote = FindViewById<TextView>(Resource.Id.txtNoteReminder);
                _txtNote.Text = content;

            }

            // PulseType and GlucoseType share the glucometer image and the same fixed title in the
            // note.
            if (reminder.USeType == (int)EnTypeUse.PulseType || reminder.USeType == (int)EnTypeUse.GlucoseType)
            {
                imgContentReminder = FindViewById<ImageView>(Resource.Id.imgContentReminder);
                imgContentReminder.SetBackgroundResource(Resource.Drawable.Glucometer);
                var content = "\u0008عنوان :قند خون\n\u0008توضیحات :" + reminder.Description;
                _txtNote = FindViewById<TextView>(Resource.Id.txtNoteReminder);
                _txtNote.Text = content;
            }
            if (reminder.USeType == (int)EnTypeUse.SportType)
            {
                imgContentReminder = FindViewById<ImageView>(Resource.Id.imgContentReminder);
                imgContentReminder.SetBackgroundResource(Resource.Drawable.sport);
                var content = "\u0008عنوان :ورزش و بدنسازی\n\u0008توضیحات :" + reminder.Description;
                _txtNote = FindViewById<TextView>(Resource.Id.txtNoteReminder);
                _txtNote.Text = content;
            }
            if (reminder.USeType == (int)EnTypeUse.WeightType)
            {
                imgContentReminder = FindViewById<ImageView>(Resource.Id.imgContentReminder);
                imgContentReminder.SetBackgroundResource(Resource.Drawable.weight);
                var content = "\u0008عنوان :وزن\n\u0008توضیحات :" + reminder.Description;
                _txtNote = FindViewById<TextView>(Resource.Id.txtNoteReminder);
                _txtNote.Text = content;
            }
            if (reminder.USeType == (int)EnTypeUse.BloodPressureType)
            {
                imgContentReminder = FindViewById<ImageView>(Resource.Id.imgContentReminder);
                imgContentReminder.SetBackgroundResource(Resource.Drawable.manometr);
                var content = "\u0008عنوان :فشار خون\n\u0008توضیحات :" + reminder.Description;
                _txtNote = FindViewById<TextView>(Resource.Id.txtNoteReminder);
                _txtNote.Text = content;
            }

            _btnBack = FindViewById<Button>(Resource.Id.btnBackContent);
            _btnBack.Click += (sender, e) =>
             {
                 var intent = new Intent(this, typeof(MainReminderActivity_Reminder));
                 StartActivity(intent);
             };
          
            btnSubmitReport = FindViewById<Button>(Resource.Id.btSubmitReportReminder);
            btnSubmitReport.Click += BtnSubmitReport_Click;

           // Plays the device's default notification sound once every time OnCreate runs,
           // including when the activity is recreated.
           Android.Net.Uri notification = RingtoneManager.GetDefaultUri(RingtoneType.Notification);
            Android.Media.Ringtone ringtone = RingtoneManager.GetRingtone(this, notification);
            ringtone.Play();

        }

        /// <summary>
        /// Chooses the form type by comparing MainTitle against fixed title strings, not by
        /// USeType, so a reminder whose MainTitle matches none of them starts nothing. The title
        /// that matches the glucometer note maps to PulseType. Only the drug case adds Title and
        /// the optional dosage.
        /// </summary>
        private void BtnSubmitReport_Click(object sender, EventArgs e)
        {
            var intent = new Intent(this, typeof(SubmitReportDrugActivity_Reminder));
            if (reminder.MainTitle == "دارو")
            {
                intent.PutExtra("alarmId", alarmId);
                intent.PutExtra("eventdate", eventdate );
                intent.PutExtra("Title", reminder.Title);
                if (reminder.Dosage != null) intent.PutExtra("dosage", reminder.Dosage.Value);
                intent.PutExtra("formTyp", (int)EnTypeUse.DrugType);
                StartActivity(intent);
            }
            if (reminder.MainTitle == "ضربان قلب")
            {
                intent.PutExtra("alarmId", alarmId);
                intent.PutExtra("eventdate", eventdate );
                intent.PutExtra("formTyp", (int)EnTypeUse.HeartBeatType);
                StartActivity(intent);
            }
            if (reminder.MainTitle == "قند خون")
            {
                intent.PutExtra("alarmId", alarmId);
                intent.PutExtra("eventdate",eventdate );
                intent.PutExtra("formTyp", (int)EnTypeUse.PulseType);
                StartActivity(intent);
            }
            if (reminder.MainTitle == "ورزش و بدنسازی")
            {
                intent.PutExtra("alarmId", alarmId);
                intent.PutExtra("eventdate",eventdate );
                intent.PutExtra("formTyp", (int)EnTypeUse.SportType);
                StartActivity(intent);
            }
            if (reminder.MainTitle == "وزن")
            {
                intent.PutExtra("alarmId", alarmId);
                intent.PutExtra("eventdate",eventdate );
                intent.PutExtra("formTyp", (int)EnTypeUse.WeightType);
                StartActivity(intent);
            }
            if (reminder.MainTitle == "فشار خون")
            {
                intent.PutExtra("alarmId", alarmId);
                intent.PutExtra("eventdate",eventdate );
                intent.PutExtra("formTyp", (int)EnTypeUse.BloodPressureType);
                StartActivity(intent);
            }


        }
        /// <summary>
        /// Starts the main reminder screen without calling base, so the back key never finishes
        /// this activity.
        /// </summary>
        public override void OnBackPressed()
        {
            StartActivity(typeof(MainReminderActivity_Reminder));
        }
    }
}
