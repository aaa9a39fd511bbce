// Stand-in for Mono.Android (Xamarin.Android): Android.App — application, activities and their back stack, services, attributes
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public enum Result { Canceled = 0, Ok = -1 }
    public enum LaunchMode { SingleTop = 1 }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool NoHistory { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public LaunchMode LaunchMode { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
    }

    /// <summary>The application: one per process; the app's [Application] subclass when it has one.</summary>
    public class Application : ContextWrapper
    {
        internal static Application Instance { get; private set; }
        public static Context Context => Instance ??= new Application();

        public Application() { }
        public virtual void OnCreate() { }

        internal static void Create()
        {
            var type = AppResources.App?.GetTypes().FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && !t.IsAbstract && t.GetCustomAttribute<ApplicationAttribute>() != null);
            if (type == null) { Instance ??= new Application(); return; }
            if (Instance?.GetType() == type) return;
            var ctor = type.GetConstructor(Type.EmptyTypes);
            Instance = ctor != null ? (Application)ctor.Invoke(null)
                : (Application)Activator.CreateInstance(type, IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            Host.Safe(Instance.OnCreate);
        }
    }

    public class Activity : ContextWrapper
    {
        internal enum State { New, Created, Started, Resumed, Paused, Stopped, Destroyed }
        internal State state;
        internal Activity caller;
        internal int requestCode = -1;
        internal object resultTarget;
        internal FrameLayout ContentRoot;
        internal Menu OptionsMenu;
        Intent intent;
        FragmentManager fragmentManager;
        Window window;

        public Intent Intent { get => intent; set => intent = value; }
        public bool IsFinishing { get; internal set; }
        public FragmentManager FragmentManager => fragmentManager ??= new FragmentManager(this);
        public LayoutInflater LayoutInflater => new LayoutInflater(this);
        public MenuInflater MenuInflater => new MenuInflater();
        public Window Window => window ??= new Window();

        internal virtual string TitleText => LabelOf(GetType());

        internal static string LabelOf(Type t)
        {
            var label = t.GetCustomAttribute<ActivityAttribute>()?.Label;
            try { return label == null ? AppResources.Label : AppResources.Resolve(label); } catch { return label; }
        }

        // ---- lifecycle, called by the stand-in's activity stack ----------------------------------
        protected internal virtual void OnCreate(Bundle savedInstanceState) { }
        protected internal virtual void OnPostCreate(Bundle savedInstanceState) { }
        protected internal virtual void OnStart() { }
        protected internal virtual void OnRestart() { }
        protected internal virtual void OnResume() { }
        protected internal virtual void OnPostResume() { }
        protected internal virtual void OnPause() { }
        protected internal virtual void OnStop() { }
        protected internal virtual void OnDestroy() { }
        protected internal virtual void OnNewIntent(Intent intent) { }
        protected internal virtual void OnSaveInstanceState(Bundle outState) { }
        protected internal virtual void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Intent data) { }
        public virtual void OnConfigurationChanged(Content.Res.Configuration newConfig) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [Android.Runtime.GeneratedEnum] Permission[] grantResults) { }
        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual bool OnPrepareOptionsMenu(IMenu menu) => true;
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        /// <summary>Default back: pop a fragment back stack entry, else finish.</summary>
        public virtual void OnBackPressed()
        {
            if (fragmentManager != null && fragmentManager.PopBackStackImmediate()) return;
            if (this is Support.V4.App.FragmentActivity fa && fa.SupportFragmentManager.PopBackStackImmediate()) return;
            Finish();
        }

        internal IEnumerable<Runtime.FragmentManagerCore> FragmentManagers()
        {
            if (fragmentManager != null) yield return fragmentManager;
            if (this is Support.V4.App.FragmentActivity fa && fa.HasSupportManager) yield return fa.SupportFragmentManager;
        }

        // ---- content ---------------------------------------------------------------------------
        FrameLayout Root()
        {
            if (ContentRoot == null) ContentRoot = new FrameLayout(this) { Id = Android.Resource.Id.Content };
            return ContentRoot;
        }
        public virtual void SetContentView(int layoutResID)
        {
            var root = Root();
            root.RemoveAllViews();
            LayoutInflater.Inflate(layoutResID, root, true);
        }
        public View FindViewById(int id) => ContentRoot?.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public void RunOnUiThread(Action action) => UiContext.Run(action);

        // ---- moving between activities -------------------------------------------------------------
        public virtual void StartActivityForResult(Intent intent, int requestCode) => ActivityStack.Launch(intent, this, requestCode);
        public virtual void Finish() => ActivityStack.Finish(this);
        public void FinishAffinity() => ActivityStack.FinishAll();

        /// <summary>
        /// Every permission asked for is reported as granted, posted to the UI queue and with no
        /// dialog; Android asks the user and may report a permission as denied.
        /// </summary>
        public void RequestPermissions(string[] permissions, int requestCode) =>
            UiContext.Instance.Post(_ => OnRequestPermissionsResult(requestCode, permissions, permissions.Select(p => Permission.Granted).ToArray()), null);
    }

    /// <summary>The activity back stack: launches, finishes and the lifecycle calls in Android's order.</summary>
    internal static class ActivityStack
    {
        static readonly List<Activity> stack = new List<Activity>();

        internal static Activity Top { get { lock (stack) return stack.LastOrDefault(); } }
        internal static IReadOnlyList<Activity> Snapshot() { lock (stack) return stack.ToList(); }

        static Type Target(Intent intent)
        {
            if (intent.Component?.Type != null) return intent.Component.Type;
            if (intent.Action == null || AppResources.App == null) return null;
            // an implicit intent an app activity declares it handles
            return AppResources.App.GetTypes().FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t)
                && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action) && intent.Action != Intent.ActionMain));
        }

        internal static void Launch(Intent intent, Activity caller, int requestCode, object resultTarget = null)
        {
            var type = Target(intent);
            var picker = intent.Action == Intent.ActionChooser ? intent.Extras?.Get(Intent.ExtraIntent) as Intent : intent;
            if (type == null && caller != null && requestCode >= 0 && (picker?.Action == Intent.ActionGetContent || picker?.Action == Intent.ActionPick))
            {
                UiContext.Instance.Post(_ => Pick(caller, requestCode, resultTarget), null);
                return;
            }
            // An intent that no app activity takes, and that is not a picker handled above, is
            // only recorded in Host.SystemIntents; Android would hand it to another app, or throw
            // ActivityNotFoundException when nothing handles it.
            if (type == null || !typeof(Activity).IsAssignableFrom(type))
            {
                lock (Host.SystemIntents) Host.SystemIntents.Add(intent);
                return;
            }
            UiContext.Instance.Post(_ => Start(type, new Intent(intent), requestCode >= 0 ? caller : null, requestCode, resultTarget), null);
        }

        /// <summary>A picker (GET_CONTENT or PICK, or a chooser of one): the user picks the next of Host.FilesToPick (none: cancelled),
        /// and the caller gets it as a file Uri in OnActivityResult between a pause and a resume.</summary>
        static void Pick(Activity caller, int requestCode, object resultTarget)
        {
            var path = Host.NextFileToPick();
            var data = path == null ? null : new Intent { Data = Net.Uri.FromFile(new Java.IO.File(path)) };
            var result = path == null ? Result.Canceled : Result.Ok;
            bool resumed = caller.state == Activity.State.Resumed;
            if (resumed) Pause(caller);
            if (resultTarget is Runtime.FragmentCore f) Host.Safe(() => f.OnActivityResult(requestCode, result, data));
            else Host.Safe(() => caller.OnActivityResult(requestCode, result, data));
            if (resumed) Resume(caller);
        }

        static void Start(Type type, Intent intent, Activity caller, int requestCode, object resultTarget)
        {
            var flags = intent.Flags;
            if (flags.HasFlag(ActivityFlags.ClearTask) && flags.HasFlag(ActivityFlags.NewTask))
                DestroyAll();
            else if (flags.HasFlag(ActivityFlags.ClearTop) || flags.HasFlag(ActivityFlags.SingleTop))
            {
                var list = Snapshot().ToList();
                var existing = list.LastOrDefault(a => a.GetType() == type);
                bool singleTop = flags.HasFlag(ActivityFlags.SingleTop) || type.GetCustomAttribute<ActivityAttribute>()?.LaunchMode == LaunchMode.SingleTop;
                if (existing != null && (flags.HasFlag(ActivityFlags.ClearTop) || existing == list.Last()))
                {
                    foreach (var a in list.Skip(list.IndexOf(existing) + 1).Reverse()) Destroy(a, false);
                    if (singleTop)
                    {
                        existing.Intent = intent;
                        Host.Safe(() => existing.OnNewIntent(intent));
                        Resume(existing);
                        return;
                    }
                    Destroy(existing, false);
                }
            }

            var below = Top;
            if (below != null && below.state == Activity.State.Resumed) Pause(below);

            Activity activity;
            try { activity = (Activity)Activator.CreateInstance(type); }
            catch (Exception e) { Host.Fail(e); return; }
            activity.Intent = intent;
            activity.caller = caller;
            activity.requestCode = requestCode;
            activity.resultTarget = resultTarget;
            lock (stack) stack.Add(activity);
            // OnCreate and OnPostCreate always get a null Bundle, because this stack never
            // recreates an activity from saved state as Android does after a configuration change
            // or process death.
            Host.Safe(() => activity.OnCreate(null));
            activity.state = Activity.State.Created;
            Host.Safe(() => activity.OnPostCreate(null));
            if (!activity.IsFinishing) BuildMenu(activity);
            StartAndResume(activity, false);

            if (below != null && below.state == Activity.State.Paused && Top != below)
            {
                // The Bundle filled here is dropped after the call; Android keeps it to restore
                // the activity later.
                Host.Safe(() => below.OnSaveInstanceState(new Bundle()));
                Stop(below);
                if (below.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true || below.Intent?.Flags.HasFlag(ActivityFlags.NoHistory) == true)
                    Destroy(below, false);
            }
        }

        internal static void BuildMenu(Activity a)
        {
            var menu = new Menu();
            bool show = true;
            Host.Safe(() => show = a.OnCreateOptionsMenu(menu));
            if (show) Host.Safe(() => a.OnPrepareOptionsMenu(menu));
            a.OptionsMenu = show ? menu : null;
        }

        static void StartAndResume(Activity a, bool restart)
        {
            if (a.IsFinishing || a.state == Activity.State.Destroyed) return;
            if (restart) Host.Safe(a.OnRestart);
            Host.Safe(a.OnStart);
            a.state = Activity.State.Started;
            foreach (var m in a.FragmentManagers()) m.Dispatch(Runtime.FragmentCore.Step.Start);
            Resume(a);
        }

        static void Resume(Activity a)
        {
            if (a.IsFinishing || a.state == Activity.State.Destroyed) return;
            Host.Safe(a.OnResume);
            Host.Safe(a.OnPostResume);
            a.state = Activity.State.Resumed;
            foreach (var m in a.FragmentManagers()) m.Dispatch(Runtime.FragmentCore.Step.Resume);
        }

        static void Pause(Activity a)
        {
            foreach (var m in a.FragmentManagers()) m.Dispatch(Runtime.FragmentCore.Step.Pause);
            Host.Safe(a.OnPause);
            a.state = Activity.State.Paused;
        }

        static void Stop(Activity a)
        {
            foreach (var m in a.FragmentManagers()) m.Dispatch(Runtime.FragmentCore.Step.Stop);
            Host.Safe(a.OnStop);
            a.state = Activity.State.Stopped;
        }

        internal static void Finish(Activity a)
        {
            if (a.IsFinishing) return;
            a.IsFinishing = true;
            UiContext.Instance.Post(_ => Destroy(a, true), null);
        }

        internal static void FinishAll()
        {
            foreach (var a in Snapshot()) Finish(a);
        }

        internal static void DestroyAll()
        {
            var all = Snapshot();
            foreach (var a in all) a.IsFinishing = true;
            foreach (var a in all.Reverse()) Destroy(a, false);
        }

        /// <summary>Takes an activity off the stack: pause, result to its caller, resume of the one below, stop, destroy.</summary>
        static void Destroy(Activity a, bool deliverResult)
        {
            a.IsFinishing = true;
            int index;
            lock (stack) index = stack.IndexOf(a);
            if (index < 0 || a.state == Activity.State.Destroyed) return;
            bool wasTop = a == Top;
            if (a.state == Activity.State.Resumed) Pause(a);
            lock (stack) stack.Remove(a);
            var next = Top;
            // The caller always gets Result.Canceled with null data, whatever the finishing
            // activity did; on Android the code and intent set with setResult arrive. No result is
            // sent at all when the caller has already left the stack.
            if (deliverResult && a.caller != null && a.requestCode >= 0 && Snapshot().Contains(a.caller))
            {
                var caller = a.caller;
                if (a.resultTarget is Runtime.FragmentCore f)
                    Host.Safe(() => f.OnActivityResult(a.requestCode, Result.Canceled, null));
                else
                    Host.Safe(() => caller.OnActivityResult(a.requestCode, Result.Canceled, null));
            }
            if (wasTop && next != null && next.state != Activity.State.Resumed && !next.IsFinishing)
            {
                if (next.state == Activity.State.Stopped) StartAndResume(next, true);
                else Resume(next);
            }
            if (a.state != Activity.State.Stopped) Stop(a);
            foreach (var d in Host.AllDialogs) if (DialogControl.OwnerOf(d) == a) Host.Safe(() => DialogControl.Dismiss(d));
            foreach (var m in a.FragmentManagers()) m.DestroyAll();
            Host.Safe(a.OnDestroy);
            a.state = Activity.State.Destroyed;
        }
    }

    public abstract class Service : ContextWrapper
    {
        public virtual void OnCreate() { }
        [return: Android.Runtime.GeneratedEnum]
        public virtual StartCommandResult OnStartCommand(Intent intent, [Android.Runtime.GeneratedEnum] StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
    }

    public enum StartCommandResult { Sticky = 1 }
    [Flags] public enum StartCommandFlags { }

    /// <summary>Services and broadcast receivers: started on the UI thread as Android starts them.</summary>
    internal static class ServiceRunner
    {
        static readonly Dictionary<Type, Service> running = new Dictionary<Type, Service>();
        static int startId;

        internal static void Start(Intent intent)
        {
            var type = intent.Component?.Type;
            // A service intent without an explicit class is only recorded, never resolved by
            // action; Android 5.0 and later throws IllegalArgumentException for an implicit
            // service intent.
            if (type == null || !typeof(Service).IsAssignableFrom(type)) { lock (Host.SystemIntents) Host.SystemIntents.Add(intent); return; }
            UiContext.Instance.Post(_ =>
            {
                if (!running.TryGetValue(type, out var s))
                {
                    s = running[type] = (Service)Activator.CreateInstance(type, true);
                    Host.Safe(s.OnCreate);
                }
                // The value OnStartCommand returns is ignored here; Android uses it to decide
                // whether to restart the service after it is killed.
                Host.Safe(() => s.OnStartCommand(intent, 0, ++startId));
            }, null);
        }

        /// <summary>Delivers the intent to the receiver class it names, or to the receivers declared for its action.</summary>
        internal static void Broadcast(Intent intent)
        {
            var receivers = new List<BroadcastReceiver>();
            var type = intent.Component?.Type;
            if (type != null && typeof(BroadcastReceiver).IsAssignableFrom(type))
                receivers.Add((BroadcastReceiver)Activator.CreateInstance(type, true));
            else if (intent.Action != null)
            {
                if (AppResources.App != null)
                    foreach (var t in AppResources.App.GetTypes().Where(t => typeof(BroadcastReceiver).IsAssignableFrom(t) && !t.IsAbstract
                             && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action))))
                        receivers.Add((BroadcastReceiver)Activator.CreateInstance(t, true));
            }
            if (receivers.Count == 0) { lock (Host.SystemIntents) Host.SystemIntents.Add(intent); return; }
            foreach (var r in receivers)
                UiContext.Instance.Post(_ => Host.Safe(() => r.OnReceive(Application.Context, intent)), null);
        }
    }
}

namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0 }
}
