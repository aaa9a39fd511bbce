/*
 * Shows a short toast centred on the screen, whose content is a custom layout with the given text
 * centred inside it.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
namespace Jalbero.Apk.NobatDarman.Class
{
    public class ToastNotification
    {
        public static void ToastNoti(Activity activity, string textVaue)
        {
            Android.Views.LayoutInflater inflater = (Android.Views.LayoutInflater)activity.GetSystemService(Context.LayoutInflaterService);
            // The layout is attached to the activity's toast container view. With attachToRoot set
            // to true, Android returns that container, and the text view is then found inside it.
            View view = inflater.Inflate(Resource.Layout.toastnotication, (ViewGroup)activity.FindViewById(Resource.Id.ntoast_container), true);
            TextView text = view.FindViewById<TextView>(Resource.Id.text);
            text.Text = textVaue;
            text.Gravity = GravityFlags.Center;
            Toast toast = new Toast(activity);
            toast.SetGravity(GravityFlags.Center, 0, 0);
            toast.Duration = ToastLength.Short;
            toast.View = view;
            toast.Show();
        }
    }
}
