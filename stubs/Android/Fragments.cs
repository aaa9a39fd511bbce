// Stand-in for Mono.Android (Xamarin.Android): Android.App fragments and dialog fragments (the support library's share the same core)
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.Runtime
{
    /// <summary>What Android.App.Fragment and Android.Support.V4.App.Fragment share: arguments, lifecycle, view, and showing as a dialog.</summary>
    public abstract class FragmentCore : Java.Lang.Object
    {
        internal enum Step { Start, Resume, Pause, Stop }
        internal Activity host;
        internal FragmentManagerCore manager;
        internal View view;
        internal int containerId;
        internal string tag;
        internal bool added, started, resumed;
        internal int backStackId = -1;
        internal Dialog dialog;
        bool dismissed;

        public Bundle Arguments { get; set; }
        public View View => view;
        public bool IsRemoving { get; internal set; }
        /// <summary>
        /// Resources is returned even when the fragment is not attached, unlike Android, whose
        /// Fragment throws IllegalStateException until it has a host.
        /// </summary>
        public Content.Res.Resources Resources => Content.Res.Resources.Instance;

        public virtual void OnAttach(Context context) { }
        public virtual void OnAttach(Activity activity) { }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnDetach() { }
        public virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }

        // ---- as a dialog (DialogFragment) ------------------------------------------------------------
        internal virtual bool ShowsAsDialog => false;
        internal virtual bool CancelableCore => true;
        internal virtual Dialog CreateDialogCore(Bundle savedInstanceState) => null;
        internal virtual void OnDismissCore(IDialogInterface d) { }
        internal virtual void OnCancelCore(IDialogInterface d) { }

        /// <summary>Closes the dialog: OnDismiss, then the fragment is removed (and its back stack entry dropped).</summary>
        internal void DismissCore()
        {
            if (dismissed) return;
            dismissed = true;
            Host.RemoveDialog(this);
            dialog?.CloseSilently();
            Host.Safe(() => OnDismissCore((IDialogInterface)dialog ?? new DialogHandle(this)));
            manager?.RemoveNow(this);
        }

        internal void CancelCore()
        {
            if (!CancelableCore) return;
            Host.Safe(() => OnCancelCore((IDialogInterface)dialog ?? new DialogHandle(this)));
            DismissCore();
        }

        sealed class DialogHandle : Java.Lang.Object, IDialogInterface
        {
            readonly FragmentCore f;
            public DialogHandle(FragmentCore f) { this.f = f; }
            public void Cancel() => f.CancelCore();
            public void Dismiss() => f.DismissCore();
        }

        // ---- driven by the manager -----------------------------------------------------------------
        internal void Create(Activity activity, FragmentManagerCore fm, int container, string fragmentTag)
        {
            host = activity; manager = fm; containerId = container; tag = fragmentTag ?? tag; added = true; dismissed = false; IsRemoving = false;
            Host.Safe(() => OnAttach((Context)activity));
            Host.Safe(() => OnAttach(activity));
            // The saved state passed to OnCreate, OnCreateView, OnViewCreated and
            // OnActivityCreated is always null, unlike Android, which passes the Bundle saved
            // before a fragment is recreated.
            Host.Safe(() => OnCreate(null));
            var inflater = new LayoutInflater(activity);
            if (ShowsAsDialog)
            {
                Host.Safe(() => dialog = CreateDialogCore(null));
                if (dialog == null) dialog = new Dialog(activity);
                dialog.ownerFragment = this;
                Host.Safe(() => view = OnCreateView(inflater, null, null));
                if (view != null) dialog.SetContentView(view);
                if (view != null) Host.Safe(() => OnViewCreated(view, null));
                Host.Safe(() => OnActivityCreated(null));
                if (!dismissed) Host.AddDialog(this);
            }
            else
            {
                var container2 = container != 0 ? activity.FindViewById(container) as ViewGroup : null;
                Host.Safe(() => view = OnCreateView(inflater, container2, null));
                if (view != null && container2 != null && view.Parent == null) container2.AddView(view);
                if (view != null) Host.Safe(() => OnViewCreated(view, null));
                Host.Safe(() => OnActivityCreated(null));
            }
            if (activity.state >= Activity.State.Started && activity.state <= Activity.State.Paused) Move(Step.Start);
            if (activity.state == Activity.State.Resumed) { Move(Step.Start); Move(Step.Resume); }
        }

        /// <summary>Creates the view of a page in a pager (FragmentPagerAdapter).</summary>
        internal void CreateInPager(Activity activity, FragmentManagerCore fm, ViewGroup pager)
        {
            host = activity; manager = fm; added = true;
            fm?.Track(this);
            Host.Safe(() => OnAttach((Context)activity));
            Host.Safe(() => OnAttach(activity));
            Host.Safe(() => OnCreate(null));
            Host.Safe(() => view = OnCreateView(new LayoutInflater(activity), pager, null));
            if (view != null) Host.Safe(() => OnViewCreated(view, null));
            Host.Safe(() => OnActivityCreated(null));
            if (activity != null && activity.state == Activity.State.Resumed) { Move(Step.Start); Move(Step.Resume); }
        }

        internal void Move(Step step)
        {
            switch (step)
            {
                case Step.Start: if (!started) { started = true; Host.Safe(OnStart); } break;
                case Step.Resume: if (started && !resumed) { resumed = true; Host.Safe(OnResume); } break;
                case Step.Pause: if (resumed) { resumed = false; Host.Safe(OnPause); } break;
                case Step.Stop: if (started) { Move(Step.Pause); started = false; Host.Safe(OnStop); } break;
            }
        }

        internal void Destroy()
        {
            if (!added) return;
            IsRemoving = true;
            Move(Step.Stop);
            if (ShowsAsDialog && !dismissed) { dismissed = true; Host.RemoveDialog(this); dialog?.CloseSilently(); Host.Safe(() => OnDismissCore((IDialogInterface)dialog ?? new DialogHandle(this))); }
            Host.Safe(OnDestroyView);
            if (view?.Parent is ViewGroup parent && !ShowsAsDialog) parent.RemoveView(view);
            view = null;
            Host.Safe(OnDestroy);
            Host.Safe(OnDetach);
            added = false;
        }
    }

    /// <summary>What both fragment managers share: the added fragments, transactions and the back stack.</summary>
    public abstract class FragmentManagerCore : Java.Lang.Object
    {
        internal readonly Activity activity;
        internal readonly List<FragmentCore> fragments = new List<FragmentCore>();
        readonly List<(int id, string name, List<Op> ops)> backStack = new List<(int, string, List<Op>)>();
        int nextBackStackId;

        internal FragmentManagerCore(Activity activity) { this.activity = activity; }

        internal enum Kind { Add, Remove }
        internal sealed class Op
        {
            public Kind Kind; public FragmentCore Fragment; public int Container; public string Tag;
        }

        internal FragmentCore FindByTag(string tag) => fragments.LastOrDefault(f => f.tag == tag && tag != null);
        internal void Track(FragmentCore f) { if (!fragments.Contains(f)) fragments.Add(f); }

        internal int Run(List<Op> ops, bool toBackStack, string name, bool now)
        {
            int id = toBackStack ? nextBackStackId++ : -1;
            void Execute()
            {
                var done = new List<Op>();
                foreach (var op in ops)
                {
                    switch (op.Kind)
                    {
                        case Kind.Add:
                            if (op.Tag == "\0replace")
                                foreach (var old in fragments.Where(f => f.containerId == op.Container && f != op.Fragment).ToList())
                                {
                                    Remove(old);
                                    done.Add(new Op { Kind = Kind.Remove, Fragment = old, Container = old.containerId, Tag = old.tag });
                                }
                            var tag = op.Tag == "\0replace" ? null : op.Tag;
                            if (fragments.Contains(op.Fragment)) break;
                            fragments.Add(op.Fragment);
                            op.Fragment.backStackId = id;
                            op.Fragment.Create(activity, this, op.Container, tag);
                            done.Add(new Op { Kind = Kind.Add, Fragment = op.Fragment, Container = op.Container, Tag = tag });
                            break;
                        case Kind.Remove:
                            if (!fragments.Contains(op.Fragment)) break;
                            Remove(op.Fragment);
                            done.Add(op);
                            break;
                    }
                }
                if (toBackStack) backStack.Add((id, name, done));
            }
            if (now) Execute(); else UiContext.Instance.Post(_ => Execute(), null);
            return id;
        }

        void Remove(FragmentCore f)
        {
            fragments.Remove(f);
            f.Destroy();
        }

        /// <summary>A dismissed dialog fragment leaves: removed now, and its back stack entry dropped.</summary>
        internal void RemoveNow(FragmentCore f)
        {
            if (fragments.Remove(f)) f.Destroy();
            if (f.backStackId >= 0) backStack.RemoveAll(e => e.id == f.backStackId);
        }

        internal bool PopNow()
        {
            if (backStack.Count == 0) return false;
            var entry = backStack[backStack.Count - 1];
            backStack.RemoveAt(backStack.Count - 1);
            foreach (var op in Enumerable.Reverse(entry.ops))
            {
                switch (op.Kind)
                {
                    case Kind.Add: Remove(op.Fragment); break;
                    case Kind.Remove: fragments.Add(op.Fragment); op.Fragment.Create(activity, this, op.Container, op.Tag); break;
                }
            }
            return true;
        }

        /// <summary>
        /// Committed transactions still waiting on the UI queue are not run first, unlike Android,
        /// where an immediate pop executes pending transactions before it pops.
        /// </summary>
        public bool PopBackStackImmediate() => PopNow();

        internal void Dispatch(FragmentCore.Step step)
        {
            foreach (var f in fragments.ToList()) f.Move(step);
        }

        internal void DestroyAll()
        {
            foreach (var f in fragments.AsEnumerable().Reverse().ToList()) Remove(f);
            backStack.Clear();
        }
    }

    /// <summary>What both fragment transactions share: a list of operations run on Commit.</summary>
    /// <summary>A transaction of either fragment library (T: its own type, F: its fragment type).</summary>
    public abstract class FragmentTransactionCore<T, F> : Java.Lang.Object where T : FragmentTransactionCore<T, F> where F : FragmentCore
    {
        internal readonly FragmentManagerCore manager;
        internal readonly List<FragmentManagerCore.Op> ops = new List<FragmentManagerCore.Op>();
        internal bool toBackStack;
        internal string backStackName;
        bool committed;

        internal FragmentTransactionCore(FragmentManagerCore manager) { this.manager = manager; }

        internal void Op(FragmentManagerCore.Kind kind, FragmentCore f, int container, string tag) =>
            ops.Add(new FragmentManagerCore.Op { Kind = kind, Fragment = f, Container = container, Tag = tag });

        internal int Run(bool now)
        {
            if (committed) throw new Java.Lang.RuntimeException("commit already called");
            committed = true;
            return manager.Run(ops, toBackStack, backStackName, now);
        }

        public int Commit() => Run(false);

        public T Add(F fragment, string tag) { Op(FragmentManagerCore.Kind.Add, fragment, 0, tag); return (T)this; }
        public T Remove(F fragment) { Op(FragmentManagerCore.Kind.Remove, fragment, 0, null); return (T)this; }
        public T AddToBackStack(string name) { toBackStack = true; backStackName = name; return (T)this; }
    }
}

namespace Android.App
{
    /// <summary>
    /// Only Normal is defined, unlike Android, which also has NoTitle, NoFrame and NoInput.
    /// </summary>
    public enum DialogFragmentStyle { Normal = 0 }

    public class Fragment : Runtime.FragmentCore
    {
        public Activity Activity => host;
    }

    public class FragmentManager : Runtime.FragmentManagerCore
    {
        internal FragmentManager(Activity activity) : base(activity) { }
        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);
        public Fragment FindFragmentByTag(string tag) => (Fragment)FindByTag(tag);
    }

    public class FragmentTransaction : Runtime.FragmentTransactionCore<FragmentTransaction, Fragment>
    {
        internal FragmentTransaction(FragmentManager manager) : base(manager) { }
    }

    public class DialogFragment : Fragment
    {
        public Dialog Dialog => dialog;
        public bool Cancelable { get; set; } = true;
        public bool ShowsDialog { get; set; } = true;
        public int Theme { get; private set; }
        internal override bool ShowsAsDialog => ShowsDialog;
        internal override bool CancelableCore => Cancelable;
        internal override Dialog CreateDialogCore(Bundle savedInstanceState) => OnCreateDialog(savedInstanceState);
        internal override void OnDismissCore(IDialogInterface d) => OnDismiss(d);
        internal override void OnCancelCore(IDialogInterface d) => OnCancel(d);

        /// <summary>
        /// The style is ignored and the theme is only stored, and OnCreateDialog below makes a
        /// plain Dialog without it, unlike Android, where style and theme shape the dialog.
        /// </summary>
        public void SetStyle(DialogFragmentStyle style, int theme) { Theme = theme; }
        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);
        public virtual void OnDismiss(IDialogInterface dialog) { }
        public virtual void OnCancel(IDialogInterface dialog) { }
        public virtual void Show(FragmentManager manager, string tag) => manager.BeginTransaction().Add(this, tag).Commit();
        public virtual int Show(FragmentTransaction transaction, string tag) => transaction.Add(this, tag).Commit();
        public virtual void Dismiss() => UiContext.Run(DismissCore);
    }
}
