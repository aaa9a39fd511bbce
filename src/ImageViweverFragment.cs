/*
 * Shows one media item in a dialog fragment. NewInstance stores the drawable, path and type in
 * static fields, so the most recent call decides what any instance shows. OnCreateView then picks
 * one viewer: a given drawable goes to a full-screen ImageView. Otherwise a non-empty path is
 * played in a VideoView for ".mp4", through an AudioPlayer with play and pause buttons for ".mp3",
 * or in a bundled PDF viewer page for any other type. The cancel button dismisses the dialog in
 * every case.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using System.IO;
using Plugin.AudioRecorder;
using Jalbero.Apk.NobatDarman.DataHelper;
using Android.Graphics;
using Android.Graphics.Drawables;
using System;
using Android.Graphics.Pdf;
using Uri = Android.Net.Uri;
using Android.Runtime;
using Android.Provider;
using Android.Support.V4.Content;
using Java.IO;
using Java.Nio;

namespace Jalbero.Apk.NobatDarman
{
    public class ImageViweverFragment : DialogFragment
    {
        private static Drawable _img;
        private static string _path;
        private static string _typ;
        private View view;
        private AudioPlayer player;


        /// <summary>
        /// The bundle becomes the fragment's Arguments and pagecontext is not kept; the drawable,
        /// path and type go into static fields shared by every instance.
        /// </summary>
        public static ImageViweverFragment NewInstance(Bundle bundle, Context pagecontext, Drawable img, string Path, string typ)
        {
            var frag = new ImageViweverFragment();
            frag.Arguments = bundle;
            _path = Path;
            _typ = typ;
            _img = img;
            return frag;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }



        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.fragment_ImageVieweverDialog, container, false);

            var newsImageView = view.FindViewById<ImageView>(Resource.Id.newsImageView);
            var myVideoView = view.FindViewById<VideoView>(Resource.Id.myVideoView);
            var linearVoice = view.FindViewById<LinearLayout>(Resource.Id.linearVoice);
            var webView = view.FindViewById<WebView>(Resource.Id.webView2);

            int PopForWidthPixels = Resources.DisplayMetrics.WidthPixels;
            int PopForHightPixels = Resources.DisplayMetrics.HeightPixels;

            // The drawable takes priority, so if both an image and a path are given, the path is
            // ignored. If neither is set, no viewer is set up here and only the cancel button is
            // wired.
            if (_img != null)
            {

                Dialog.Window.SetLayout(PopForWidthPixels, PopForHightPixels);
                myVideoView.Visibility = ViewStates.Gone;
                newsImageView.Visibility = ViewStates.Visible;
                webView.Visibility = ViewStates.Gone;
                linearVoice.Visibility = ViewStates.Gone;

                newsImageView.SetImageDrawable(_img);
            }
            else if (!string.IsNullOrEmpty(_path))
            {
                newsImageView.Visibility = ViewStates.Gone;
                linearVoice.Visibility = ViewStates.Gone;

                // Type matching is exact and case-sensitive, so ".MP4" falls through to the
                // web-view branch.
                if (_typ == ".mp4")
                {
                    Dialog.Window.SetLayout(PopForWidthPixels, PopForHightPixels);
                    myVideoView.Visibility = ViewStates.Visible;
                    webView.Visibility = ViewStates.Gone;

                    Uri uri = Uri.Parse(_path);
                    myVideoView.SetVideoURI(uri);

                    myVideoView.Start();
                }
                else if (_typ == ".mp3")
                {
                    // The size is in raw pixels (300 by 200), not dp, so the box looks smaller on
                    // denser screens.
                    Dialog.Window.SetLayout(300, 200);
                    myVideoView.Visibility = ViewStates.Gone;
                    newsImageView.Visibility = ViewStates.Gone;
                    webView.Visibility = ViewStates.Gone;

                    linearVoice.Visibility = ViewStates.Visible;

                    // One player is made per created view, and each tap on play calls Play with
                    // the stored path.
                    player = new AudioPlayer();

                    view.FindViewById<Button>(Resource.Id.playBtn).Click += delegate
                    {
                        player.Play(_path);
                    };

                    view.FindViewById<Button>(Resource.Id.pauseBtn).Click += delegate
                    {
                        player.Pause();

                    };
                }
                else
                {
                    myVideoView.Visibility = ViewStates.Gone;
                    webView.Visibility = ViewStates.Visible;
                    WebSettings webSettings = webView.Settings;
                    // JavaScript and file-URL access are switched on so the bundled viewer page
                    // can run and read the file named in its query string.
                    webSettings.JavaScriptEnabled = true;
                    webSettings.AllowFileAccessFromFileURLs = true;
                    webSettings.AllowUniversalAccessFromFileURLs = true;
                    webSettings.BuiltInZoomControls = true;
                    webView.SetWebChromeClient(new WebChromeClient());

                    // The path is URL-encoded into the file parameter so slashes and spaces stay
                    // inside one query value; a space, for example, becomes %20.
                    webView.LoadUrl("file:///android_asset/pdfviewer/index.html?file=" + Uri.Encode(_path));

                }
            }


            var dialogButton = view.FindViewById<Button>(Resource.Id.btnCancelmgm);
            dialogButton.Click += delegate
            {

                Dismiss();
            };


            return view;
        }
    }
}
