// Stand-in for Google Play services (Xamarin.GooglePlayServices.Base, .Location, .Maps) and Firebase (Xamarin.Firebase.Iid, Xamarin.Firebase.Messaging)
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;

namespace Android.Gms.Common
{
    public class ConnectionResult : Java.Lang.Object
    {
        public const int Success = 0;
    }

    /// <summary>Play services are there: every check says Success.</summary>
    public class GoogleApiAvailability : Java.Lang.Object
    {
        public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();
        public int IsGooglePlayServicesAvailable(Context context) => ConnectionResult.Success;
        public bool IsUserResolvableError(int errorCode) => errorCode != ConnectionResult.Success;
        public string GetErrorString(int errorCode) => errorCode == ConnectionResult.Success ? "SUCCESS" : "SERVICE_MISSING";
    }
}

namespace Android.Gms.Common.Apis
{
    public class Api : Java.Lang.Object { }

    public class Statuses : Java.Lang.Object
    {
        public int StatusCode { get; internal set; }
        /// <summary>
        /// Does nothing: no resolution screen appears and no activity result follows, unlike Play
        /// services.
        /// </summary>
        public void StartResolutionForResult(Activity activity, int requestCode) { }
    }

    public interface IResult { Statuses Status { get; } }

    public class PendingResult : Java.Lang.Object
    {
        readonly IResult result;
        internal PendingResult(IResult result) { this.result = result; }
        public void SetResultCallback<T>(Action<T> callback) where T : IResult => UiContext.Instance.Post(_ => Host.Safe(() => callback((T)result)), null);
    }

    public class GoogleApiClient : Java.Lang.Object
    {
        /// <summary>
        /// Connect does nothing and no connection callbacks follow, unlike Play services, which
        /// connect in the background and report back.
        /// </summary>
        public void Connect() { }

        public class Builder : Java.Lang.Object
        {
            public Builder(Context context) { }
            public Builder AddApi(Api api) => this;
            public GoogleApiClient Build() => new GoogleApiClient();
        }
    }
}

namespace Android.Gms.Location
{
    using Android.Gms.Common.Apis;

    public class LocationRequest : Java.Lang.Object
    {
        public const int PriorityHighAccuracy = 100;
        public static LocationRequest Create() => new LocationRequest();
        /// <summary>
        /// Priority and intervals are ignored, so the request keeps no settings.
        /// </summary>
        public LocationRequest SetPriority(int priority) => this;
        public LocationRequest SetInterval(long millis) => this;
        public LocationRequest SetFastestInterval(long millis) => this;
    }

    public class LocationSettingsRequest : Java.Lang.Object
    {
        public class Builder : Java.Lang.Object
        {
            public Builder AddLocationRequest(LocationRequest request) => this;
            public Builder SetAlwaysShow(bool show) => this;
            public LocationSettingsRequest Build() => new LocationSettingsRequest();
        }
    }

    public static class LocationSettingsStatusCodes
    {
        public const int Success = 0, ResolutionRequired = 6;
    }

    /// <summary>The result of the location settings check: Success, or ResolutionRequired when location is off.</summary>
    public class LocationSettingsResult : Java.Lang.Object, IResult
    {
        public Statuses Status { get; } = new Statuses { };
    }

    public interface ISettingsApi
    {
        PendingResult CheckLocationSettings(GoogleApiClient client, LocationSettingsRequest request);
    }

    public static class LocationServices
    {
        public static Api API { get; } = new Api();
        public static ISettingsApi SettingsApi { get; } = new Settings();
        /// <summary>The device's location setting (settable by the launcher and tests): off, the check asks for a resolution.</summary>
        public static bool Enabled { get; set; } = true;
        sealed class Settings : Java.Lang.Object, ISettingsApi
        {
            public PendingResult CheckLocationSettings(GoogleApiClient client, LocationSettingsRequest request) =>
                new PendingResult(new LocationSettingsResult { Status = { StatusCode = Enabled ? LocationSettingsStatusCodes.Success : LocationSettingsStatusCodes.ResolutionRequired } });
        }
    }
}

namespace Android.Gms.Maps
{
    public class MapsInitializer : Java.Lang.Object { }
}

namespace Android.Gms.Maps.Model
{
    /// <summary>
    /// Holds no coordinates, unlike the Maps LatLng, which carries a latitude and a longitude.
    /// </summary>
    public class LatLng : Java.Lang.Object
    {
    }
}

namespace Firebase.Iid
{
    /// <summary>The device's FCM token: fixed per device, derived from Build.Serial, so that the server can tell devices apart.</summary>
    public class FirebaseInstanceId : Java.Lang.Object
    {
        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();
        public string Token => "fcm-" + Android.OS.Build.Derived("fcm", 32);
        public string GetToken(string authorizedEntity, string scope) => Token;
    }

    public abstract class FirebaseInstanceIdService : Service
    {
        public virtual void OnTokenRefresh() { }
    }
}

namespace Firebase.Messaging
{
    public class RemoteMessage : Java.Lang.Object
    {
        readonly Notification notification;
        public RemoteMessage(IDictionary<string, string> data, string from = null, string title = null, string body = null)
        {
            Data = new Dictionary<string, string>(data ?? new Dictionary<string, string>());
            From = from ?? "YOUR_FCM_SENDER_ID";
            if (title != null || body != null) notification = new Notification { Title = title, Body = body };
        }
        public IDictionary<string, string> Data { get; }
        public string From { get; }
        public Notification GetNotification() => notification;

        public class Notification : Java.Lang.Object
        {
            public string Title { get; internal set; }
            public string Body { get; internal set; }
        }
    }

    public abstract class FirebaseMessagingService : Service
    {
        public virtual void OnMessageReceived(RemoteMessage message) { }
    }

    /// <summary>Delivers pushes to the app's services, as Google Play services would.</summary>
    internal static class Delivery
    {
        static T Service<T>() where T : Service
        {
            var type = AppResources.App?.GetTypes().FirstOrDefault(t => typeof(T).IsAssignableFrom(t) && !t.IsAbstract)
                       ?? throw new InvalidOperationException("the app has no " + typeof(T).Name);
            var s = (T)Activator.CreateInstance(type, true);
            Host.Safe(s.OnCreate);
            return s;
        }

        internal static void Push(RemoteMessage message) { var s = Service<FirebaseMessagingService>(); Host.Safe(() => s.OnMessageReceived(message)); }
        internal static void RefreshToken() { var s = Service<Firebase.Iid.FirebaseInstanceIdService>(); Host.Safe(s.OnTokenRefresh); }
    }
}
