/*
 * Receives Firebase instance-ID token refreshes and sends the new token to the server, together
 * with the user's national number and the device serial, model and brand held in static fields of
 * MainActivity.
 */
using Android.App;
using Firebase.Iid;
using Android.Util;

namespace Jalbero.Apk.NobatDarman.Class
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class MyFirebaseIIDService : FirebaseInstanceIdService
    {
        const string TAG = "MyFirebaseIIDService";
        public string tokenRefresh;
        public override void OnTokenRefresh()
        {
            base.OnTokenRefresh();
            var refreshedToken = FirebaseInstanceId.Instance.Token;
            Log.Debug(TAG, "Refreshed token: " + refreshedToken);
            SendRegistrationToServer(refreshedToken);
        }

        public void SendRegistrationToServer(string token)
        {
            //save token globally
            tokenRefresh = token;
            // The async call is not awaited, so its result and any error go unobserved, and it
            // relies on the MainActivity statics having been set first.
            MainActivity._client.UpdateMobileTokenIdAsync(MainActivity.natinalNumber, token, MainActivity.ser, MainActivity.model, MainActivity.brand);
        }
    }
}
