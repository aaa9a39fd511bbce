// Stand-in for Mono.Android (Xamarin.Android): the device itself — its UI thread and a control surface (Android.App.Host) for the launcher and the tests
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    /// <summary>The one UI thread: a queue of work run in order, with a SynchronizationContext that counts outstanding operations.</summary>
    internal sealed class UiContext : SynchronizationContext
    {
        internal static readonly UiContext Instance = new UiContext();
        static readonly object startLock = new object();
        static Thread thread;
        readonly BlockingCollection<(SendOrPostCallback cb, object state)> queue = new BlockingCollection<(SendOrPostCallback, object)>();
        int pending, running, outstanding;
        long version;

        internal static bool OnUiThread => Thread.CurrentThread == thread;
        internal long Version => Interlocked.Read(ref version);
        // work queued to the thread pool but not yet started counts too: under load it may wait a while for a thread
        internal bool Quiet => Volatile.Read(ref pending) == 0 && Volatile.Read(ref running) == 0 && Volatile.Read(ref outstanding) <= 0 && Volatile.Read(ref busy) <= 0
            && ThreadPool.PendingWorkItemCount == 0;

        internal static void EnsureStarted()
        {
            lock (startLock)
            {
                if (thread != null) return;
                thread = new Thread(Instance.Loop) { IsBackground = true, Name = "Android UI" };
                thread.Start();
            }
        }

        // Work the UI thread hands to the thread pool (ThreadPool.QueueUserWorkItem, Task.Run, timers) carries this marker in its
        // execution context: while a pool thread runs such work it counts as busy, and it gets the background context, so that
        // an async void method or AsyncOperation started there counts as outstanding until it completes.
        static readonly object marker = new object();
        static readonly AsyncLocal<object> fromUi = new AsyncLocal<object>(Flowed);
        [ThreadStatic] static bool countedBusy;
        int busy;

        static void Flowed(AsyncLocalValueChangedArgs<object> e)
        {
            if (!e.ThreadContextChanged || OnUiThread || !Thread.CurrentThread.IsThreadPoolThread) return;
            if (e.CurrentValue != null && !countedBusy)
            {
                countedBusy = true;
                Interlocked.Increment(ref Instance.busy);
                Interlocked.Increment(ref Instance.version);
                if (Current == null) SetSynchronizationContext(BackgroundContext.Instance);
            }
            else if (e.CurrentValue == null && countedBusy)
            {
                countedBusy = false;
                if (Current == BackgroundContext.Instance) SetSynchronizationContext(null);
                Interlocked.Decrement(ref Instance.busy);
                Interlocked.Increment(ref Instance.version);
            }
        }

        /// <summary>The context of pool threads running work that came from the UI thread: posts go to the pool, operations are counted.</summary>
        sealed class BackgroundContext : SynchronizationContext
        {
            internal static readonly BackgroundContext Instance = new BackgroundContext();
            public override void Post(SendOrPostCallback d, object state)
            {
                UiContext.Instance.OperationStarted();
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    var old = Current;
                    SetSynchronizationContext(this);
                    try { d(state); }
                    catch (Exception e) { Host.Fail(e); }
                    finally
                    {
                        SetSynchronizationContext(old);
                        UiContext.Instance.OperationCompleted();
                    }
                });
            }
            public override void Send(SendOrPostCallback d, object state) => d(state);
            public override void OperationStarted() => UiContext.Instance.OperationStarted();
            public override void OperationCompleted() => UiContext.Instance.OperationCompleted();
            public override SynchronizationContext CreateCopy() => this;
        }

        void Loop()
        {
            fromUi.Value = marker;
            foreach (var (cb, state) in queue.GetConsumingEnumerable())
            {
                SetSynchronizationContext(this);
                Volatile.Write(ref running, 1);
                try { cb(state); }
                catch (Exception e) { Host.Fail(e); }
                finally
                {
                    Volatile.Write(ref running, 0);
                    Interlocked.Decrement(ref pending);
                    Interlocked.Increment(ref version);
                }
            }
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            EnsureStarted();
            Interlocked.Increment(ref pending);
            Interlocked.Increment(ref version);
            queue.Add((d, state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (OnUiThread) { d(state); return; }
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(_ =>
                {
                    try { d(state); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                }, null);
                done.Wait();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public override void OperationStarted() { Interlocked.Increment(ref outstanding); Interlocked.Increment(ref version); }
        public override void OperationCompleted() { Interlocked.Decrement(ref outstanding); Interlocked.Increment(ref version); }
        public override SynchronizationContext CreateCopy() => this;

        /// <summary>Runs the action on the UI thread: at once when already there, else queued.</summary>
        internal static void Run(Action a)
        {
            if (OnUiThread) a(); else Instance.Post(_ => a(), null);
        }
    }

    /// <summary>What Host was asked to pick is not there (a row, tab, page, radio button or value).</summary>
    public sealed class NoSuchRowException : ArgumentException
    {
        public NoSuchRowException(string message) : base(message) { }
    }

    /// <summary>The control surface of the stand-in device: what the launcher and the tests use to start the app, read the screen and act as the user.</summary>
    public static class Host
    {
        static string dataDir;
        static readonly List<object> openDialogs = new List<object>();
        static int toastsShown, errorsShown, notificationsShown, intentsShown;

        /// <summary>Where shared preferences and app files are kept; default: the user's documents folder.</summary>
        public static string DataDir
        {
            get => dataDir ?? Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            set { dataDir = value; SharedPreferencesStore.Reset(); }
        }

        public static bool Connected { get; set; } = true;
        public static List<string> Toasts { get; } = new List<string>();
        public static List<Notification> Notifications { get; } = new List<Notification>();
        public static List<Intent> SystemIntents { get; } = new List<Intent>();
        /// <summary>Exceptions thrown by app code on the UI thread.</summary>
        public static List<Exception> Errors { get; } = new List<Exception>();
        /// <summary>Sounds and media the app played (raw resource names, file paths, URIs).</summary>
        public static List<string> Played { get; } = new List<string>();

        /// <summary>The files the user will pick next (file picker, photo picker), in order; none left: the user cancels.</summary>
        public static Queue<string> FilesToPick { get; } = new Queue<string>();
        internal static string NextFileToPick() { lock (FilesToPick) return FilesToPick.Count > 0 ? FilesToPick.Dequeue() : null; }

        public static Activity CurrentActivity => ActivityStack.Top;
        public static IReadOnlyList<Activity> Activities => ActivityStack.Snapshot();
        /// <summary>The dialogs on screen: those of the activity on top (another activity's dialogs are behind it).</summary>
        public static IReadOnlyList<object> OpenDialogs { get { var top = CurrentActivity; lock (openDialogs) return openDialogs.Where(d => DialogControl.OwnerOf(d) is var o && (o == null || o == top)).ToList(); } }
        internal static IReadOnlyList<object> AllDialogs { get { lock (openDialogs) return openDialogs.ToList(); } }

        internal static void Fail(Exception e)
        {
            if (e is TargetInvocationException t && t.InnerException != null) e = t.InnerException;
            lock (Errors) Errors.Add(e);
        }

        /// <summary>Runs app code, keeping what it throws in Errors.</summary>
        internal static void Safe(Action a)
        {
            try { a(); } catch (Exception e) { Fail(e); }
        }

        internal static void AddDialog(object d) { lock (openDialogs) { openDialogs.Remove(d); openDialogs.Add(d); } }
        internal static void RemoveDialog(object d) { lock (openDialogs) openDialogs.Remove(d); }
        internal static bool IsOpen(object d) { lock (openDialogs) return openDialogs.Contains(d); }

        /// <summary>Loads the app's resources and manifest, starts the UI thread (once) and the main launcher activity, then waits until idle.</summary>
        public static void Start(Assembly app)
        {
            // the app's personal folder (MyDocuments) always exists on a device
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Documents"));
            UiContext.EnsureStarted();
            Run(() =>
            {
                AppResources.Load(app);
                Application.Create();
            });
            var main = AppResources.MainActivityType
                ?? throw new InvalidOperationException("No activity with [Activity(MainLauncher = true)] in " + app.GetName().Name);
            Run(() =>
            {
                var intent = new Intent(Application.Context, main);
                intent.SetAction(Intent.ActionMain);
                ActivityStack.Launch(intent, null, -1);
            });
        }

        /// <summary>Finishes every activity (OnDestroy) and clears dialogs, toasts, notifications, intents, alarms and errors.</summary>
        public static void Stop()
        {
            if (!UiContext.OnUiThread) WaitIdle();
            Run(() =>
            {
                foreach (var d in AllDialogs.AsEnumerable().Reverse()) Safe(() => DialogControl.Dismiss(d));
                ActivityStack.DestroyAll();
                lock (openDialogs) openDialogs.Clear();
                Toasts.Clear(); Notifications.Clear(); SystemIntents.Clear(); Played.Clear();
                lock (Errors) Errors.Clear();
                toastsShown = errorsShown = notificationsShown = intentsShown = 0;
                AlarmManager.Alarms.Clear();
                PendingIntent.Reset();
                SharedPreferencesStore.Reset();
            });
        }

        /// <summary>Runs the action on the UI thread, then waits until idle. What the action throws is thrown here.</summary>
        public static void Run(Action a) => Run<object>(() => { a(); return null; });

        public static T Run<T>(Func<T> f)
        {
            UiContext.EnsureStarted();
            if (UiContext.OnUiThread) return f();
            T result = default;
            UiContext.Instance.Send(_ => result = f(), null);
            WaitIdle();
            return result;
        }

        /// <summary>Waits until the UI queue is empty and no operation is outstanding, stable for a short moment.</summary>
        public static bool WaitIdle(int timeoutMs = 20000)
        {
            if (UiContext.OnUiThread) return UiContext.Instance.Quiet;
            UiContext.EnsureStarted();
            var start = Environment.TickCount64;
            long seen = -1, since = 0;
            while (Environment.TickCount64 - start < timeoutMs)
            {
                if (UiContext.Instance.Quiet)
                {
                    var v = UiContext.Instance.Version;
                    var now = Environment.TickCount64;
                    if (v != seen) { seen = v; since = now; }
                    else if (now - since >= 60) return true;
                }
                else seen = -1;
                Thread.Sleep(5);
            }
            return false;
        }

        // ---- finding views -------------------------------------------------------------------

        /// <summary>A view by its id name (top dialog first, then the current activity), or "@N" for the N-th view listed by Describe.</summary>
        public static View Find(string idName) => Run(() => FindView(idName));

        static View FindView(string idName)
        {
            if (string.IsNullOrEmpty(idName)) throw new ArgumentException("no view name given");
            if (idName.StartsWith("@") && int.TryParse(idName.Substring(1), out var n))
            {
                var listed = new List<View>();
                Screen(new StringBuilder(), listed);
                if (n < 1 || n > listed.Count) throw new ArgumentException($"no view {idName} on the screen (there are {listed.Count})");
                return listed[n - 1];
            }
            foreach (var root in Roots())
            {
                var v = FindByName(root, idName, true) ?? FindByName(root, idName, false);
                if (v != null) return v;
            }
            throw new ArgumentException($"no view with id '{idName}' on the screen");
        }

        /// <summary>FindView's view, refused when a finger can't reach it: it or a parent GONE or INVISIBLE, or on a pager page not the current one.</summary>
        static View Reach(string idName)
        {
            var found = FindView(idName);
            for (var v = found; v != null; v = v.Parent as View)
                if (v.Visibility != ViewStates.Visible || v.Parent is ViewGroup g && !g.Shows(v))
                    throw new InvalidOperationException($"{idName} ({found.GetType().Name}) is not on the screen");
            return found;
        }

        static IEnumerable<View> Roots()
        {
            foreach (var d in OpenDialogs.AsEnumerable().Reverse())
            {
                var v = DialogControl.ContentOf(d);
                if (v != null) yield return v;
            }
            var a = CurrentActivity;
            if (a?.ContentRoot != null) yield return a.ContentRoot;
        }

        static View FindByName(View v, string name, bool shownOnly)
        {
            if (v == null) return null;
            if (shownOnly && v.Visibility != ViewStates.Visible) return null;
            if (v.Id != View.NoId && AppResources.NameOf("id", v.Id) == name) return v;
            if (v is ViewGroup g)
                foreach (var c in g.Children.ToList())
                {
                    if (shownOnly && !g.Shows(c)) continue;
                    var f = FindByName(c, name, shownOnly);
                    if (f != null) return f;
                }
            return null;
        }

        // ---- acting as the user ----------------------------------------------------------------

        /// <summary>Finds the view (what is wrong with the request is thrown here), then runs the user's action on it, keeping what app code throws in Errors.</summary>
        static void Act(string idName, Func<View, string> refuse, Action<View> action)
        {
            var v = Run(() =>
            {
                var found = Reach(idName);
                var why = refuse?.Invoke(found);
                if (why != null) throw new InvalidOperationException($"{idName} ({found.GetType().Name}) {why}");
                return found;
            });
            Run(() =>
            {
                try { action(v); }
                catch (NoSuchRowException) { throw; }
                catch (Exception e) { Fail(e); }
            });
        }

        /// <summary>Sets a view's text (raising TextChanged); a NumberPicker takes the value,
        /// a SeekBar its progress, a TimePicker "HH:mm".</summary>
        public static void Type(string idName, string text) => Act(idName,
            v => !v.Enabled ? "is disabled" : v is TextView || v is NumberPicker || v is SeekBar || v is TimePicker ? null : "takes no text",
            v =>
            {
                switch (v)
                {
                    case NumberPicker np: np.TypeValue(text); break;
                    case SeekBar sb: sb.SetProgressFromUser(int.Parse(text)); break;
                    case TimePicker tp:
                        var hm = text.Split(':');
                        tp.Hour = int.Parse(hm[0]); tp.Minute = int.Parse(hm[1]);
                        break;
                    case TextView tv: tv.Text = text; break;
                }
            });

        public static void Click(string idName)
        {
            var v = Run(() => TryMenu(idName) ? null : Reach(idName));
            if (v == null) return;
            Run(() =>
            {
                if (!v.Enabled) throw new InvalidOperationException($"{idName} is disabled");
                Safe(() => v.Tap());
            });
        }

        public static void LongClick(string idName)
        {
            var (v, row) = Run(() => SplitRow(idName));
            Run(() => Safe(() =>
            {
                if (row != null) ((AbsListView)v).LongClickRow(row);
                else v.PerformLongClick();
            }));
        }

        static bool TryMenu(string name)
        {
            var a = CurrentActivity;
            if (a == null || Roots().Any(r => FindByName(r, name, false) != null)) return false;
            var item = a.OptionsMenu?.Find(name);
            if (item == null) return false;
            Safe(() => a.OnOptionsItemSelected(item));
            return true;
        }

        static (View, string) SplitRow(string idName)
        {
            var i = idName.IndexOf(':');
            if (i < 0) return (Reach(idName), null);
            return (Reach(idName.Substring(0, i)), idName.Substring(i + 1));
        }

        /// <summary>ListView/GridView: ItemClick on that row; Spinner: selection and ItemSelected; AutoCompleteTextView: a suggestion;
        /// PagerSlidingTabStrip/ViewPager: that page. By exact row text, else by 0-based index.</summary>
        public static void Pick(string idName, string rowTextOrIndex) => Act(idName,
            v => !(v is IPickable) ? "has no rows to pick" : !v.Enabled ? "is disabled" : null,
            v => ((IPickable)v).Pick(rowTextOrIndex));

        public static void Check(string idName, bool on) => Act(idName,
            v => !(v is CompoundButton) ? "cannot be checked" : !v.Enabled ? "is disabled" : null,
            v => { if (((CompoundButton)v).Checked != on) v.Tap(); });

        /// <summary>"positive", "negative" or "neutral" on the top dialog; or one of its buttons by text.</summary>
        public static void PressDialogButton(string which)
        {
            var d = Run(() => OpenDialogs.LastOrDefault() ?? throw new InvalidOperationException("no dialog is open"));
            Run(() => DialogControl.Press(d, which));
        }

        /// <summary>The top dialog is cancelled if cancelable; with no dialog, the activity's OnBackPressed.</summary>
        public static void Back() => Run(() =>
        {
            var d = OpenDialogs.LastOrDefault();
            if (d != null) { Safe(() => DialogControl.Back(d)); return; }
            var a = CurrentActivity;
            if (a != null) Safe(a.OnBackPressed);
        });

        /// <summary>Fires the earliest alarm that is set; true if one fired.</summary>
        public static bool FireAlarm() => Run(() => AlarmManager.FireEarliest());

        /// <summary>Taps a recorded notification (the last one when no index is given): sends its content intent.</summary>
        public static void TapNotification(int index = -1) => Run(() =>
        {
            var n = index < 0 ? Notifications.LastOrDefault() : Notifications[index];
            Safe(() => n?.ContentIntent?.Send());
        });

        /// <summary>A push message arrives: the app's FirebaseMessagingService gets it (OnMessageReceived).</summary>
        public static void ReceivePush(IDictionary<string, string> data, string title = null, string body = null) =>
            Run(() => Firebase.Messaging.Delivery.Push(new Firebase.Messaging.RemoteMessage(data, null, title, body)));

        /// <summary>The FCM token is refreshed: the app's FirebaseInstanceIdService gets OnTokenRefresh.</summary>
        public static void RefreshToken() => Run(() => Firebase.Messaging.Delivery.RefreshToken());

        // ---- the screen as text ---------------------------------------------------------------

        /// <summary>The screen as text: the activity, each visible view (id name or @N, kind, text), list rows, open dialogs, new toasts and errors.</summary>
        public static string Describe() => Run(() =>
        {
            var sb = new StringBuilder();
            Screen(sb, new List<View>());
            List<string> toasts = Toasts.Skip(toastsShown).ToList();
            toastsShown = Toasts.Count;
            foreach (var t in toasts) sb.Append("toast: ").AppendLine(t);
            List<Notification> notes;
            lock (Notifications) { notificationsShown = Math.Min(notificationsShown, Notifications.Count); notes = Notifications.Skip(notificationsShown).ToList(); notificationsShown = Notifications.Count; }
            foreach (var n in notes) sb.Append("notification: ").AppendLine(n.ToString().Replace("\n", " "));
            List<Intent> intents;
            lock (SystemIntents) { intentsShown = Math.Min(intentsShown, SystemIntents.Count); intents = SystemIntents.Skip(intentsShown).ToList(); intentsShown = SystemIntents.Count; }
            foreach (var i in intents) sb.Append("system: ").AppendLine(i.ToString());
            List<Exception> errors;
            lock (Errors) { errors = Errors.Skip(errorsShown).ToList(); errorsShown = Errors.Count; }
            foreach (var e in errors) sb.Append("error: ").Append(e.GetType().Name).Append(": ").AppendLine(e.Message)
                .AppendLine("  " + (e.StackTrace ?? "").Trim().Split('\n').FirstOrDefault()?.Trim());
            return sb.ToString();
        });

        static void Screen(StringBuilder sb, List<View> listed)
        {
            var a = CurrentActivity;
            if (a == null) sb.AppendLine("(no activity)");
            else
            {
                sb.Append("activity: ").Append(a.GetType().Name);
                var title = a.TitleText;
                if (!string.IsNullOrEmpty(title)) sb.Append(" \"").Append(title).Append('"');
                sb.AppendLine();
                if (a.ContentRoot != null)
                    foreach (var c in a.ContentRoot.Children.ToList()) Tree(sb, c, 1, listed, false);
                var menu = a.OptionsMenu;
                if (menu != null && menu.Items.Count > 0)
                    sb.Append("  menu: ").AppendLine(string.Join(", ", menu.Items.Where(i => i.IsVisible).Select(i => (AppResources.NameOf("id", i.ItemId) ?? "?") + " \"" + i.TitleFormatted + "\"")));
            }
            foreach (var d in OpenDialogs)
            {
                sb.Append("dialog: ").AppendLine(DialogControl.Header(d));
                var content = DialogControl.ContentOf(d);
                if (content != null) Tree(sb, content, 1, listed, false);
            }
        }

        static void Tree(StringBuilder sb, View v, int depth, List<View> listed, bool inRow)
        {
            if (v.Visibility != ViewStates.Visible) return;
            var id = v.Id != View.NoId ? AppResources.NameOf("id", v.Id) : null;
            var kind = v.GetType().Name;
            var text = v.DescribeText();
            bool plainGroup = v is ViewGroup && !(v is IPickable) && text == null && v.GetType().Namespace == "Android.Widget"
                              && (v is LinearLayout || v is FrameLayout || v is RelativeLayout || v is TableLayout || v is TableRow || v is ScrollView || v is HorizontalScrollView);
            bool list = inRow ? v is Button || v is ImageView || v is CompoundButton || v is EditText || v.HasOnClickListeners
                              : id != null || !plainGroup;
            if (list)
            {
                listed.Add(v);
                sb.Append(' ', depth * 2);
                if (id == null || inRow) sb.Append('@').Append(listed.Count).Append(' ');
                if (id != null) sb.Append(id).Append(' ');
                sb.Append(kind);
                if (!v.Enabled) sb.Append(" (disabled)");
                if (text != null) sb.Append(' ').Append(text);
                sb.AppendLine();
                depth++;
            }
            if (v is ViewGroup g && !(v is Spinner))
            {
                var rows = (v as AbsListView)?.RowViews();
                foreach (var c in g.Children.ToList())
                {
                    if (!g.Shows(c)) continue;
                    int r = rows == null ? -1 : rows.IndexOf(c);
                    if (r >= 0)
                    {
                        sb.Append(' ', depth * 2).Append('[').Append(r).Append("] ").AppendLine(string.Join(" | ", RowTexts(c)));
                        Tree(sb, c, depth + 1, listed, true);
                    }
                    else Tree(sb, c, depth, listed, inRow);
                }
            }
            if (v is Spinner sp) sp.DescribeRows(sb, depth);
            if (v is AutoCompleteTextView ac) ac.DescribeRows(sb, depth);
        }

        internal static List<string> RowTexts(View v)
        {
            var list = new List<string>();
            void Walk(View x)
            {
                if (x.Visibility != ViewStates.Visible) return;
                if (x is TextView t && !string.IsNullOrEmpty(t.Text)) list.Add(t.Text);
                if (x is ViewGroup g) foreach (var c in g.Children) Walk(c);
            }
            Walk(v);
            return list;
        }
    }
}
