/*
 * Links a SeekBar to one audio stream's volume and applies only changes the user makes, so
 * programmatic progress updates leave the volume alone.
 */
using Android.Media;
using Android.Widget;

namespace Jalbero.Apk.NobatDarman.Class.Reminder
{
    class VolumeListener : Java.Lang.Object, SeekBar.IOnSeekBarChangeListener
    {
        AudioManager audio;
        Stream theStream;

        public VolumeListener(AudioManager mgr, Stream stream)
        {
            theStream = stream;
            audio = mgr;
        }

        public void OnProgressChanged(SeekBar seekBar, int progress, bool fromUser)
        {
            if (fromUser)
            {
                string message = string.Format("The user adjusted the value of the SeekBar to {0}", seekBar.Progress);
                // Progress is used directly as the volume index, so the SeekBar's range should
                // match the stream's; the second call shows the system volume UI.
                audio.SetStreamVolume(theStream, progress, VolumeNotificationFlags.PlaySound);
                audio.SetStreamVolume(theStream, progress, VolumeNotificationFlags.ShowUi);
            }
        }

        public void OnStartTrackingTouch(SeekBar seekBar)
        {
        }

        public void OnStopTrackingTouch(SeekBar seekBar)
        {
        }
    }
}
