/*
 * Full-screen dialog that shows one image by URI in a zoomable WebView, with a close button and an
 * optional delete button that hands the URI back to the hosting activity.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Webkit;

namespace Jalbero.Apk.NobatDarman
{
    public class AttachedImageDialogFragment :Android.App.DialogFragment
    {
        public static AttachedImageDialogFragment newInstance()
        {
            var fragment = new AttachedImageDialogFragment();
            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The full-screen theme without a title bar is set in OnCreate, before the view is
            // created.
            SetStyle(Android.App.DialogFragmentStyle.Normal, Android.Resource.Style.ThemeBlackNoTitleBarFullscreen);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            View mView = inflater.Inflate(Resource.Layout.attached_image_dialog_fragment, container, false);

            var btndissmis = mView.FindViewById<Button>(Resource.Id.dissmis);
            var btndelete = mView.FindViewById<Button>(Resource.Id.delete);
            var img = mView.FindViewById<WebView>(Resource.Id.responsed_image);

            // Arguments must carry "image_uri"; a missing "enableDelete" reads as false and hides
            // the delete button.
            string image_uri = Arguments.GetString("image_uri");

            var enableDelete = Arguments.GetBoolean("enableDelete");

            if (!enableDelete)
                btndelete.Visibility = ViewStates.Gone;
            else
            {
                btndelete.Click += (s, e) =>
                {
                    ((ParaclinicRequestActivity)Activity).DeleteImage(image_uri);

                    Dismiss();
                };
            }

            btndissmis.Click += (s, e) =>
            {
                Dismiss();
            };

            img.Settings.DisplayZoomControls = false;
            img.Settings.SetSupportZoom(true);
            img.Settings.DefaultZoom = WebSettings.ZoomDensity.Far;
            // Scale 1 with overview mode and a wide viewport fits the whole image on screen; pinch
            // zoom stays on while the zoom buttons are hidden.
            img.SetInitialScale(1);
            img.Settings.LoadWithOverviewMode = true;
            img.Settings.UseWideViewPort = true;
            img.Settings.BuiltInZoomControls = true;

            img.LoadUrl(image_uri);

            return mView;
        }
    }
}
