using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Jalbero.Apk.NobatDarman.Class;

namespace Jalbero.Apk.NobatDarman
{
    /// <summary>
    /// گرفتن فیلم یا عکس با دوربین برای پیوست درخواست ویزیت آنلاین
    /// </summary>
    public class videoRecorderActivity : DialogFragment
    {
        string typ;
        string filePath;
        bool isActive;

        public event EventHandler<DialogEventArgs> DialogClosed;

        public static videoRecorderActivity NewInstance(Bundle bundle, Context pagecontext, Activity activity, string typ)
        {
            videoRecorderActivity fragment = new videoRecorderActivity();
            fragment.Arguments = bundle;
            fragment.typ = typ;
            return fragment;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.video_recorder, container, false);
            var btnAdd = view.FindViewById<Button>(Resource.Id.btnAdd);
            btnAdd.Enabled = false;

            view.FindViewById<Button>(Resource.Id.btnRecord).Click += async (s, e) =>
            {
                MediaFile file;
                if (typ == "video")
                    file = await CrossMedia.Current.TakeVideoAsync(new StoreVideoOptions { Directory = "Nobat", Name = Guid.NewGuid().ToString() + ".mp4" });
                else
                    file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions { Directory = "Nobat", Name = Guid.NewGuid().ToString() + ".jpg" });
                if (file == null)
                    return;
                filePath = file.Path;
                if (typ == "pic")
                    view.FindViewById<ImageView>(Resource.Id.attached_image).SetImageURI(Android.Net.Uri.FromFile(new Java.IO.File(filePath)));
                btnAdd.Enabled = true;
            };
            btnAdd.Click += (s, e) =>
            {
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

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            DialogClosed?.Invoke(this, new DialogEventArgs
            {
                ReturnValue = isActive,
                ReturnStrValue = isActive ? filePath : null,
                typ = typ
            });
        }
    }
}
