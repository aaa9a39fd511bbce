using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Plugin.AudioRecorder;
using Jalbero.Apk.NobatDarman.Class;

namespace Jalbero.Apk.NobatDarman
{
    /// <summary>
    /// ضبط صدا برای پیوست درخواست ویزیت آنلاین
    /// </summary>
    public class AudioRecorderActivity : DialogFragment
    {
        AudioRecorderService recorder;
        string filePath;
        bool isActive;

        public event EventHandler<DialogEventArgs> DialogClosed;

        public static AudioRecorderActivity NewInstance(Bundle bundle, Context pagecontext, Activity activity, string path)
        {
            AudioRecorderActivity fragment = new AudioRecorderActivity();
            fragment.Arguments = bundle;
            fragment.filePath = path;
            return fragment;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.audio_recorder, container, false);
            var btnRecord = view.FindViewById<Button>(Resource.Id.btnRecord);
            var btnStop = view.FindViewById<Button>(Resource.Id.btnPaus);
            var btnAdd = view.FindViewById<Button>(Resource.Id.btnAdd);
            // The recorder writes to the path given to NewInstance, and the same path is returned
            // to the caller.
            recorder = new AudioRecorderService { FilePath = filePath };
            // Stop and Add start disabled. Add turns on only after stopping, and only if the file
            // exists.
            btnStop.Enabled = btnAdd.Enabled = false;

            btnRecord.Click += async (s, e) =>
            {
                btnRecord.Enabled = false;
                btnStop.Enabled = true;
                await recorder.StartRecording();
            };
            btnStop.Click += async (s, e) =>
            {
                await recorder.StopRecording();
                btnStop.Enabled = false;
                btnRecord.Enabled = true;
                btnAdd.Enabled = File.Exists(filePath);
            };
            btnAdd.Click += (s, e) =>
            {
                // isActive records whether the user confirmed; cancel clears it so no path is
                // returned.
                isActive = true;
                Dismiss();
            };
            view.FindViewById<Button>(Resource.Id.btncalcel).Click += (s, e) =>
            {
                isActive = false;
                Dismiss();
            };
            return view;
        }

        /// <summary>
        /// Runs for Add, Cancel and any other dismissal. A recording still running is stopped
        /// first. The path is reported only when the user confirmed.
        /// </summary>
        public override async void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            if (recorder.IsRecording)
                await recorder.StopRecording();
            DialogClosed?.Invoke(this, new DialogEventArgs
            {
                ReturnValue = isActive,
                ReturnStrValue = isActive ? filePath : null,
                typ = "voice"
            });
        }
    }
}
