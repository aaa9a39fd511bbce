/*
 * Lets the user pick one of three reminder ring tones, preview each one, and set the music-stream
 * volume, then saves both choices. OnCreate binds the views, reads the stored ring row to
 * pre-check a radio button, and ties the seek bar to the system music volume. The play and stop
 * handlers share one MediaPlayer field, so only one preview sounds at a time. Saving writes a
 * volume row and a ring row, each fixed at id 1, inserting when its table is empty and updating
 * otherwise. Every exit path stops playback before opening MainReminderActivity_Reminder.
 */
using System;
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Widget;
using Jalbero.Apk.NobatDarman.Class.Reminder;
using Jalbero.Apk.NobatDarman.Class.Reminder.DataAccess;
using Jalbero.Apk.NobatDarman.DataHelper;

namespace Jalbero.Apk.NobatDarman.ReminderActivity
{
    [Activity(Label = "SettingActivity_Reminder")]
    public class SettingActivity_Reminder : BaseActivity
    {
        private Button btnSaveSetting, btnCancelSetting;
        private Button btnPlay1, btnPlay2, btnPlay3;
        private Button btnStop1, btnStop2, btnStop3;
        /// <summary>
        /// Single preview player shared by all three play buttons and stopped by every exit path;
        /// it stays null until the first play.
        /// </summary>
        private MediaPlayer _player;
        AudioManager mgr;
        TextView tx;
        /// <summary>
        /// Seek bar position cached by initBar, then overwritten from the seek bar on save, so only
        /// the position at save time is stored.
        /// </summary>
        int _progress;
        SeekBar volumeSeekbar;
        RadioButton chkring1, chkring2, chkring3;
        /// <summary>
        /// Stored ring row loaded in OnCreate. It may be null when none is saved, which
        /// BtnSaveSetting_Click handles by creating a new one.
        /// </summary>
        RingToneReminder ringtonreminder;
        RingToneRepository dbring;
        VolumeReminder vmreminder;
        VolumeReminderRepository dbVolume;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.SettingActivity_Reminder);
            volumeSeekbar = FindViewById<SeekBar>(Resource.Id.volumeSeekbar);
            btnPlay1 = FindViewById<Button>(Resource.Id.btnPlay1);
            btnPlay2 = FindViewById<Button>(Resource.Id.btnPlay2);
            btnPlay3 = FindViewById<Button>(Resource.Id.btnPlay3);
            chkring1 = FindViewById<RadioButton>(Resource.Id.chkRing1);
            chkring2 = FindViewById<RadioButton>(Resource.Id.chkRing2);
            chkring3 = FindViewById<RadioButton>(Resource.Id.chkRing3);
            btnStop1 = FindViewById<Button>(Resource.Id.btnStop1);
            btnStop2 = FindViewById<Button>(Resource.Id.btnStop2);
            btnStop3 = FindViewById<Button>(Resource.Id.btnStop3);
            tx = FindViewById<TextView>(Resource.Id.hello);
            btnPlay1.Click += BtnPlay1_Click;
            btnSaveSetting = FindViewById<Button>(Resource.Id.btnSave_setting);
            btnPlay2.Click += BtnPlay2_Click;
            btnCancelSetting = FindViewById<Button>(Resource.Id.btnCancel_setting);
            btnPlay3.Click += BtnPlay3_Click;
            ringtonreminder = new RingToneReminder();
            vmreminder = new VolumeReminder();
            dbVolume = new VolumeReminderRepository();
            string path = FileAccessHelper.GetLocalFilePath("Britevel.db");
            dbring = new RingToneRepository();
            // Save writes a 1 into one of RingOne, RingTwo and RingThree. Here the first flag
            // found set decides which radio button starts checked, and with no stored row none is
            // pre-checked.
            ringtonreminder = dbring.GetFirstRing();
            if (ringtonreminder != null)
            {
                if (ringtonreminder.RingOne == 1)
                {
                    chkring1.Checked = true;
                    chkring2.Checked = false;
                    chkring3.Checked = false;
                }
                else if (ringtonreminder.RingTwo == 1)
                {
                    chkring2.Checked = false;
                    chkring2.Checked = true;
                    chkring3.Checked = false;
                }
                else if (ringtonreminder.RingThree == 1)
                {
                    chkring3.Checked = true;
                    chkring2.Checked = false;
                    chkring1.Checked = false;
                }
            }
            // The audio manager must be fetched before initBar, which reads the stream volumes
            // from it.
            mgr = (AudioManager)GetSystemService(Context.AudioService);
            initBar(volumeSeekbar, Android.Media.Stream.Music);
            btnSaveSetting.Click += BtnSaveSetting_Click;
            btnCancelSetting.Click += BtnCancelSetting_Click;
            chkring1.Click += Chkring1_Click;
            chkring2.Click += Chkring2_Click;
            chkring3.Click += Chkring3_Click;
            btnStop1.Click += BtnStop1_Click;
            btnStop2.Click += BtnStop2_Click;
            btnStop3.Click += BtnStop3_Click;
        }
        /// <summary>
        /// Sizes the seek bar to the stream's own range and starts it at the current level. For
        /// example, a stream with maximum 12 and current 5 gives Max 12 and Progress 5. The
        /// attached VolumeListener receives later moves of the bar.
        /// </summary>
        private void initBar(SeekBar bar, Android.Media.Stream stream)
        {
            bar.Max = mgr.GetStreamMaxVolume(stream);
            bar.Progress = mgr.GetStreamVolume(stream);
            bar.SetOnSeekBarChangeListener(new VolumeListener(mgr, stream));
            _progress = bar.Progress;
        }

        /// <summary>
        /// Clears the other two radio buttons so at most one tone stays checked; Chkring1_Click and
        /// Chkring3_Click repeat the same pattern for their own button.
        /// </summary>
        private void Chkring2_Click(object sender, EventArgs e)
        {
            chkring1.Checked = false;
            chkring2.Checked = true;
            chkring3.Checked = false;
        }
        private void Chkring3_Click(object sender, EventArgs e)
        {
            chkring1.Checked = false;
            chkring2.Checked = false;
            chkring3.Checked = true;

        }
        /// <summary>
        /// Stops the preview without releasing it and swaps this row back to its play button. A
        /// later play click then stops and releases that player before creating a new one.
        /// </summary>
        private void BtnStop3_Click(object sender, EventArgs e)
        {
            if (_player != null)
            {
                _player.Stop();
            }
            btnStop3.Visibility = Android.Views.ViewStates.Gone;
            btnPlay3.Visibility = Android.Views.ViewStates.Visible;
        }
        /// <summary>
        /// Same as BtnStop3_Click for the second row.
        /// </summary>
        private void BtnStop2_Click(object sender, EventArgs e)
        {
            if (_player != null)
            {
                _player.Stop();
            }
            btnStop2.Visibility = Android.Views.ViewStates.Gone;
            btnPlay2.Visibility = Android.Views.ViewStates.Visible;
        }

        /// <summary>
        /// Same as BtnStop3_Click for the first row.
        /// </summary>
        private void BtnStop1_Click(object sender, EventArgs e)
        {
            if (_player != null)
            {
                _player.Stop();
            }
            btnStop1.Visibility = Android.Views.ViewStates.Gone;
            btnPlay1.Visibility = Android.Views.ViewStates.Visible;
        }
        private void Chkring1_Click(object sender, EventArgs e)
        {
            chkring1.Checked = true;
            chkring2.Checked = false;
            chkring3.Checked = false;
        }
        /// <summary>
        /// Shows this row's stop button and resets the other two rows to play, so only the tone
        /// that is playing shows a stop button.
        /// </summary>
        private void BtnPlay3_Click(object sender, EventArgs e)
        {
            btnStop3.Visibility = Android.Views.ViewStates.Visible;
            btnPlay3.Visibility = Android.Views.ViewStates.Gone;

            btnPlay2.Visibility = Android.Views.ViewStates.Visible;
            btnStop2.Visibility = Android.Views.ViewStates.Gone;

            btnPlay1.Visibility = Android.Views.ViewStates.Visible;
            btnStop1.Visibility = Android.Views.ViewStates.Gone;
            // On the first preview the player is simply created and started. Otherwise the
            // previous player, whichever tone it held, is stopped and released first, so two
            // previews never overlap.
            if (_player == null)
            {
             
                _player = MediaPlayer.Create(this, Resource.Raw.audionesiahr);
                _player.Start();
                return;
            }

            _player.Stop();
            _player.Release();
            _player = MediaPlayer.Create(this, Resource.Raw.audionesiahr);
            _player.Start();
        }
        /// <summary>
        /// Same flow as BtnPlay3_Click for the second tone, using audiomamoseady.
        /// </summary>
        private void BtnPlay2_Click(object sender, EventArgs e)
        {
            btnStop2.Visibility = Android.Views.ViewStates.Visible;
            btnPlay2.Visibility = Android.Views.ViewStates.Gone;

            btnPlay1.Visibility = Android.Views.ViewStates.Visible;
            btnStop1.Visibility = Android.Views.ViewStates.Gone;

            btnPlay3.Visibility = Android.Views.ViewStates.Visible;
            btnStop3.Visibility = Android.Views.ViewStates.Gone;
            if (_player == null)
            {
            
                _player = MediaPlayer.Create(this, Resource.Raw.audiomamoseady);
                _player.Start();
                return;
            }

            _player.Stop();
            _player.Release();
            _player = MediaPlayer.Create(this, Resource.Raw.audiomamoseady);
            _player.Start();
        }
        /// <summary>
        /// Same flow as BtnPlay3_Click for the first tone, using Audiotaminmobile.
        /// </summary>
        private void BtnPlay1_Click(object sender, EventArgs e)
        {
            btnStop1.Visibility = Android.Views.ViewStates.Visible;
            btnPlay1.Visibility = Android.Views.ViewStates.Gone;

            btnPlay2.Visibility = Android.Views.ViewStates.Visible;
            btnStop2.Visibility = Android.Views.ViewStates.Gone;

            btnPlay3.Visibility = Android.Views.ViewStates.Visible;
            btnStop3.Visibility = Android.Views.ViewStates.Gone;
            if (_player == null)
            {
                _player = MediaPlayer.Create(this, Resource.Raw.Audiotaminmobile);
                _player.Start();
                return;
            }

            _player.Stop();
            _player.Release();
            _player = MediaPlayer.Create(this, Resource.Raw.Audiotaminmobile);
            _player.Start();

        }

        /// <summary>
        /// Leaves without saving, stopping any preview first so it does not keep sounding after the
        /// page changes.
        /// </summary>
        private void BtnCancelSetting_Click(object sender, EventArgs e)
        {

            if (_player != null)
            {
                _player.Stop();
            }
            StartActivity(typeof(MainReminderActivity_Reminder));
        }

        /// <summary>
        /// Persists the volume first, then the ring choice. Example: with the seek bar at 6, the
        /// second radio checked and both tables empty, it inserts a volume row {Id 1, Progress 6}
        /// and a ring row {Id 1, RingOne 0, RingTwo 1, RingThree 0}.
        /// </summary>
        private void BtnSaveSetting_Click(object sender, EventArgs e)
        {
            _progress = volumeSeekbar.Progress;

            #region  Volume

            // A zero position is not stored at all, so any previously saved volume stays in place.
            if (_progress != 0)
            {
                // The id is always 1, so the table keeps a single row. A count of 0 means insert,
                // and any other count updates that row.
                if (dbVolume.CountVolumeReminder() == 0)
                {

                    vmreminder.VolumeId = 1;
                    vmreminder.Progress = _progress;
                    dbVolume.InsertVolumeReminder(vmreminder);

                }
                else
                {
                    vmreminder.VolumeId = 1;
                    vmreminder.Progress = _progress;
                    dbVolume.UPdateVolumeReminder(vmreminder);
                }

            }
            #endregion

            // When no tone is checked, the volume has already been saved but no ring row is
            // written, and any existing ring row is left unchanged. A toast is shown and the page
            // moves to the main reminder page.
            if ((chkring1.Checked == false) && (chkring2.Checked == false) && (chkring3.Checked == false))
            {
                Toast.MakeText(this, " به دلیل عدم انتخاب حالت پیش فرض  ثبت گردید", ToastLength.Long).Show();
                if (_player != null)
                {
                    _player.Stop();
                }
                StartActivity(typeof(MainReminderActivity_Reminder));
                return;
            }

            #region  Ring
            // GetFirstRing may have returned null in OnCreate, so a fresh object is needed before
            // its flags are set.
            if (ringtonreminder == null)
            {
                ringtonreminder = new RingToneReminder();
            }
            // Insert versus update depends on the table count, not on where ringtonreminder came
            // from. Both branches write id 1 with exactly one flag set to 1, matching what
            // OnCreate reads back.
            if (dbring.CountRingTone() == 0)
            {
                if (chkring1.Checked)
                {
                    ringtonreminder.RingToneId = 1;
                    ringtonreminder.RingOne = 1;
                    ringtonreminder.RingTwo = 0;
                    ringtonreminder.RingThree = 0;

                    dbring.InsertRingTone(ringtonreminder);
                }
                else if (chkring2.Checked)
                {
                    ringtonreminder.RingToneId = 1;
                    ringtonreminder.RingOne = 0;
                    ringtonreminder.RingTwo = 1;
                    ringtonreminder.RingThree = 0;
                    dbring.InsertRingTone(ringtonreminder);
                }
                else if (chkring3.Checked)
                {
                    ringtonreminder.RingToneId = 1;
                    ringtonreminder.RingOne = 0;
                    ringtonreminder.RingTwo = 0;
                    ringtonreminder.RingThree = 1;
                    dbring.InsertRingTone(ringtonreminder);
                }
            }
            else
            {
                if (chkring1.Checked)
                {
                    ringtonreminder.RingToneId = 1;
                    ringtonreminder.RingOne = 1;
                    ringtonreminder.RingTwo = 0;
                    ringtonreminder.RingThree = 0;

                    dbring.UPdateRingTone(ringtonreminder);
                }
                else if (chkring2.Checked)
                {
                    ringtonreminder.RingToneId = 1;
                    ringtonreminder.RingOne = 0;
                    ringtonreminder.RingTwo = 1;
                    ringtonreminder.RingThree = 0;
                    dbring.UPdateRingTone(ringtonreminder);
                }
                else if (chkring3.Checked)
                {
                    ringtonreminder.RingToneId = 1;
                    ringtonreminder.RingOne = 0;
                    ringtonreminder.RingTwo = 0;
                    ringtonreminder.RingThree = 1;
                    dbring.UPdateRingTone(ringtonreminder);
                }


            }
            #endregion
            // Stop the preview before confirming and navigating away.
            if (_player != null)
            {
                _player.Stop();
            }
            Toast.MakeText(this, "انتخاب شما ثبت شد", ToastLength.Long).Show();
            StartActivity(typeof(MainReminderActivity_Reminder));
        }

        /// <summary>
        /// Back opens the main reminder page explicitly instead of using the default back behavior,
        /// and stops the preview first.
        /// </summary>
        public override void OnBackPressed()
        {

            if (_player != null)
            {
                _player.Stop();
            }
            StartActivity(typeof(MainReminderActivity_Reminder));

        }


    }

}
