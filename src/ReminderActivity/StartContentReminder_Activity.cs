/*
 * Plays the reminder alert when this screen opens and shows the reminder's title on a button.
 * OnCreate picks the tone from the stored ring row, scales it by the stored volume, and reads the
 * reminder, alarm id and event date from the launching intent. Both buttons stop and release the
 * tone and pass those three values on to ReminderContentActivity. Back stops the tone and returns
 * to MainReminderActivity_Reminder instead.
 */
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Widget;
using Newtonsoft.Json;
using Jalbero.Apk.NobatDarman.Class.Reminder;
using Jalbero.Apk.NobatDarman.Class.Reminder.DataAccess;
using Jalbero.Apk.NobatDarman.DataHelper;
using System;

namespace Jalbero.Apk.NobatDarman.ReminderActivity
{
    [Activity(Label = "StartContentReminder_Activity")]
    public class StartContentReminder_Activity : Activity
    {
        Jalbero.Apk.NobatDarman.Class.Reminder.Reminder reminder;
        private Button btnStat;
        TextView txtshow;
        /// <summary>
        /// Alert player. It is set to null after release so the handlers can tell whether it is
        /// still live.
        /// </summary>
        private MediaPlayer _player;
        RingToneReminder ringtonereminder;
        RingToneRepository dbring;
        VolumeReminder volumereminder;
        VolumeReminderRepository dbvolume;
        Button btnShowStartContentReminder;
        /// <summary>
        /// alarmId and eventdate keep their defaults of 0 and null when the intent lacks the extra,
        /// and they are forwarded unchanged.
        /// </summary>
        int alarmId;
        string eventdate;

        protected override void OnCreate(Bundle savedInstanceState)
        {


            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.StartContentReminder_Activity);
            btnStat = FindViewById<Button>(Resource.Id.btnStat);
            btnShowStartContentReminder = FindViewById<Button>(Resource.Id.btnShowStartContentReminder);
            btnShowStartContentReminder.Click += BtnShowStartContentReminder_Click;

            dbring = new RingToneRepository();
            ringtonereminder = new RingToneReminder();
            volumereminder = new VolumeReminder();
            dbvolume = new VolumeReminderRepository();
            ringtonereminder = dbring.GetFirstRing();

            volumereminder = dbvolume.GetFirstVolume();

            btnStat.Click += BtnStat_Click;

            #region 3RingTone



            // With at least one ring row, the first row's flags choose the tone. With no ring row,
            // the packaged ring tone plays at default volume.
            if (dbring.CountRingTone() != 0)
            {
                if (ringtonereminder.RingOne == 1)
                {
                    if (_player == null)
                    {
                        _player = MediaPlayer.Create(this, Resource.Raw.Audiotaminmobile);
                        if (dbvolume.CountVolumeReminder() != 0)
                        {
                            // The volume is the saved progress divided by 15 as a float and is
                            // applied to both channels; for example, progress 9 gives 0.6. Without
                            // a saved volume row the player keeps its default level.
                            float vulume = (float)volumereminder.Progress / 15;
                            _player.SetVolume(vulume, vulume);
                        }
                        _player.Start();
                    }
                }
                else if (ringtonereminder.RingTwo == 1)
                {
                    if (_player == null)
                    {
                        _player = MediaPlayer.Create(this, Resource.Raw.audiomamoseady);
                        if (dbvolume.CountVolumeReminder() != 0)
                        {
                            float vulume = (float)volumereminder.Progress / 15;
                            _player.SetVolume(vulume, vulume);
                        }
                        _player.Start();
                    }
                }
                else if (ringtonereminder.RingThree == 1)
                {
                    if (_player == null)
                    {
                        _player = MediaPlayer.Create(this, Resource.Raw.audionesiahr);
                        if (dbvolume.CountVolumeReminder() != 0)
                        {
                            float vulume = (float)volumereminder.Progress / 15;
                            _player.SetVolume(vulume, vulume);
                        }
                        _player.Start();
                    }
                }
                else // default
                {
                    // The ring tone plays only when all three flags are null, so a row whose flags
                    // are all 0 plays nothing.
                    if (ringtonereminder.RingOne == null && ringtonereminder.RingTwo == null && ringtonereminder.RingThree == null)
                    {
                        if (_player == null)
                        {
                            _player = MediaPlayer.Create(this, Resource.Raw.ring);
                            _player.Start();
                        }
                    }
                }
            }
            else
            {
                if (_player == null)
                {
                    _player = MediaPlayer.Create(this, Resource.Raw.ring);
                    _player.Start();
                }
            }
            #endregion

            // The reminder arrives as JSON in the reminder extra, and its MainTitle labels the
            // button below.
            reminder = JsonConvert.DeserializeObject<Jalbero.Apk.NobatDarman.Class.Reminder.Reminder>(Intent.GetStringExtra("reminder"));

            if (Intent.HasExtra("alarmId"))
            {
                alarmId = Intent.GetIntExtra("alarmId", 0);
            }
            if (Intent.HasExtra("eventdate"))
            {
                eventdate = Intent.GetStringExtra("eventdate");
            }

            btnShowStartContentReminder.Text = reminder.MainTitle;

        }

        /// <summary>
        /// Releasing the player and setting it to null stops the alert, so a second tap skips the
        /// release. The same intent is built in both branches.
        /// </summary>
        private void BtnShowStartContentReminder_Click(object sender, EventArgs e)
        {
            if (_player != null)
            {
                _player.Stop();
                _player.Release();
                _player = null;

                Intent intent = new Intent(this, typeof(ReminderContentActivity));
                intent.PutExtra("reminder", JsonConvert.SerializeObject(reminder));
                intent.PutExtra("alarmId", alarmId);
                intent.PutExtra("eventdate", eventdate);
                this.StartActivity(intent);

            }
            else
            {
                Intent intent = new Intent(this, typeof(ReminderContentActivity));
                intent.PutExtra("reminder", JsonConvert.SerializeObject(reminder));
                intent.PutExtra("alarmId", alarmId);
                intent.PutExtra("eventdate", eventdate);
                this.StartActivity(intent);

            }
        }
        /// <summary>
        /// Does the same as BtnShowStartContentReminder_Click, so either button opens the reminder
        /// content.
        /// </summary>
        private void BtnStat_Click(object sender, EventArgs e)
        {

            if (_player != null)
            {
                _player.Stop();
                _player.Release();
                _player = null;
                Intent intent = new Intent(this, typeof(ReminderContentActivity));
                intent.PutExtra("reminder", JsonConvert.SerializeObject(reminder));
                intent.PutExtra("alarmId", alarmId);
                intent.PutExtra("eventdate", eventdate);
                this.StartActivity(intent);
            }
            else
            {

                Intent intent = new Intent(this, typeof(ReminderContentActivity));
                intent.PutExtra("reminder", JsonConvert.SerializeObject(reminder));
                intent.PutExtra("alarmId", alarmId);
                intent.PutExtra("eventdate", eventdate);
                this.StartActivity(intent);
            }

        }
        /// <summary>
        /// Back skips ReminderContentActivity and returns to the main reminder page, releasing the
        /// alert first.
        /// </summary>
        public override void OnBackPressed()
        {

            if (_player != null)
            {
                _player.Stop();
                _player.Release();
                _player = null;
                StartActivity(typeof(MainReminderActivity_Reminder));
            }
            else
            {
                StartActivity(typeof(MainReminderActivity_Reminder));
            }
        }
    }



}
