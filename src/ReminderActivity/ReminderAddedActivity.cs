/*
 * Confirms that a reminder request was saved and offers a way back to the program picker. OnCreate
 * reads a ViewModelReminder from the reminder JSON extra, sets fixed label and note texts, and
 * wires the back button to start PlusMyProgramActivity_Reminder.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Jalbero.Apk.NobatDarman.Class.Reminder;

namespace Jalbero.Apk.NobatDarman.ReminderActivity
{
    [Activity( Label = "ReminderAddedActivity")]
    public class ReminderAddedActivity : BaseActivity
    {
        TextView _reminderLabel;
        TextView _txtNote;
        Button _backButton;
        ViewModelReminder _viewModelReminder;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ReminderAdded);

             _viewModelReminder = JsonConvert.DeserializeObject<ViewModelReminder>(Intent.GetStringExtra("reminder"));

            _reminderLabel = FindViewById<TextView>(Resource.Id.lblReminder);
            _txtNote = FindViewById<TextView>(Resource.Id.txtNote);
            _backButton = FindViewById<Button>(Resource.Id.btnBack);
            _viewModelReminder = new ViewModelReminder();
            _reminderLabel.Text = "درخواست شما با موفقیت ثبت شد !!";
            _txtNote.Text = "جهت بازگشت به برنامه دکمه ی زیر را بفشارید ";

            // Starts a new program picker instead of finishing, so this confirmation screen stays
            // below it on the back stack.
            _backButton.Click += (obj, e) =>
             {
                 var intent = new Intent(this, typeof(PlusMyProgramActivity_Reminder));
                 StartActivity(intent);
             };

        }
    }
}
