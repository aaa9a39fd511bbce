/*
 * Lists saved reminders and lets the user add, edit or delete them. Tapping a row loads that
 * reminder and opens a dialog offering delete or edit. Edit opens a screen chosen by the
 * reminder's use type. Delete cancels and removes the reminder's alarms, deletes the reminder, and
 * rebuilds the list.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Jalbero.Apk.NobatDarman.Class.Reminder;
using Jalbero.Apk.NobatDarman.Class.Reminder.Common;
using Jalbero.Apk.NobatDarman.DataHelper;

namespace Jalbero.Apk.NobatDarman.ReminderActivity
{
    [Activity(Label = "StartMyProgramActivity_Reminder")]
    public class StartMyProgramActivity_Reminder : BaseActivity
    {

        private Button btnHeaderAdd;
        private ListView lstMyProgramReminder;

        ReminderRepository dbReminder;
        ViewModelReminder _viewmodelreminder;
        Jalbero.Apk.NobatDarman.Class.Reminder.Reminder reminder;
        int ReminderId;
        int formType;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            SetContentView(Resource.Layout.StartMyProgramActivity_Reminder);
            base.OnCreate(savedInstanceState);
            btnHeaderAdd = FindViewById<Button>(Resource.Id.btnHeaderAdd);
            lstMyProgramReminder = FindViewById<ListView>(Resource.Id.lstMyProgramReminder);
            btnHeaderAdd.Click += BtnHeaderAdd_Click;
            lstMyProgramReminder.ItemClick += LstMyProgramReminder_ItemClick;
            dbReminder = new ReminderRepository();
            reminder = new Jalbero.Apk.NobatDarman.Class.Reminder.Reminder();

            string path = FileAccessHelper.GetLocalFilePath("Britevel.db");
            lstMyProgramReminder.Adapter = new AdapterReminder(this,
               dbReminder.GetListReminders());

        }

        /// <summary>
        /// The row id reported by the adapter is used as the reminder id. The loaded reminder, its
        /// id and its type are kept in fields because the dialog callbacks read them later.
        /// </summary>
        private void LstMyProgramReminder_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {

            ReminderId = Convert.ToInt32(e.Id);
            reminder = dbReminder.GetReminderById(ReminderId);
            formType = reminder.USeType;
            var dialog = new AlertDialog.Builder(this);
            dialog.SetTitle("توجه !");
            dialog.SetMessage("تمایل به حذف یا ویرایش آیتم انتخاب شده دارید ؟");
            dialog.SetPositiveButton("حذف", DeleteClick);
            dialog.SetNegativeButton("ویرایش", EditClick);
            dialog.Show();

        }
        private void EditClick(object sender, DialogClickEventArgs e)
        {

            // Drug reminders open DrugSelectedActivity_Reminder with only the id. Every other use
            // type opens ReminderSelectMedical and also passes the type under the formTyp key.
            if (reminder.USeType == (int)EnTypeUse.Drug)
            {
                Intent intent = new Intent(this, typeof(DrugSelectedActivity_Reminder));
                intent.PutExtra("ReminderId", ReminderId);
                this.StartActivity(intent);

            }

            else
            {
                Intent intent = new Intent(this, typeof(ReminderSelectMedical));
                intent.PutExtra("ReminderId", ReminderId);
                intent.PutExtra("formTyp", formType);
                this.StartActivity(intent);
            }
        }
        private void DeleteClick(object sender, DialogClickEventArgs e)
        {

            // Each alarm is cancelled with the system and deleted from its table before the
            // reminder itself is deleted.
            reminder.Alarms.ForEach(x => { CommonUtills.CancelAlarm(x.AlarmId, this); new AlarmRepository().DeleteAlarm(x); });
            dbReminder.DeleteReminder(reminder);

            Toast.MakeText(this, " حذف با موفقیت انجام شد", ToastLength.Short).Show();

            // The adapter is recreated from the repository so the deleted row disappears from the
            // list.
            ResetList();

        }


        private void BtnHeaderAdd_Click(object sender, EventArgs e)
        {
            StartActivity(typeof(PlusMyProgramActivity_Reminder));
        }


        /// <summary>
        /// Back always opens the main reminder page.
        /// </summary>
        public override void OnBackPressed()
        {
            StartActivity(typeof(MainReminderActivity_Reminder));
        }

        private void ResetList()
        {
            lstMyProgramReminder.Adapter = new AdapterReminder(this,
             dbReminder.GetListReminders());
        }
    }
}
