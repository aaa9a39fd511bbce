// Stand-in for the Android support libraries (Xamarin.Android.Support.v4, v7.AppCompat, v7.CardView, v7.RecyclerView, Design, Dynamic.Animation)
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.Support.V4.App
{
    public class Fragment : Runtime.FragmentCore
    {
        public FragmentActivity Activity => host as FragmentActivity;
        public FragmentManager FragmentManager => (FragmentManager)manager;
        public FragmentManager ChildFragmentManager => childManager ??= new FragmentManager(host);
        FragmentManager childManager;
    }

    public class FragmentManager : Runtime.FragmentManagerCore
    {
        internal FragmentManager(Android.App.Activity activity) : base(activity) { }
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
        internal override bool ShowsAsDialog => ShowsDialog;
        internal override bool CancelableCore => Cancelable;
        internal override Dialog CreateDialogCore(Bundle savedInstanceState) => OnCreateDialog(savedInstanceState);
        internal override void OnDismissCore(IDialogInterface d) => OnDismiss(d);
        internal override void OnCancelCore(IDialogInterface d) => OnCancel(d);
        public void SetStyle(int style, int theme) { }
        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);
        public virtual void OnDismiss(IDialogInterface dialog) { }
        public virtual void OnCancel(IDialogInterface dialog) { }
        public virtual void Show(FragmentManager manager, string tag) => manager.BeginTransaction().Add(this, tag).Commit();
        public virtual int Show(FragmentTransaction transaction, string tag) => transaction.Add(this, tag).Commit();
        public virtual void Dismiss() => UiContext.Run(DismissCore);
        public virtual void DismissAllowingStateLoss() => Dismiss();
    }

    public class FragmentActivity : Android.App.Activity
    {
        FragmentManager supportManager;
        public FragmentManager SupportFragmentManager => supportManager ??= new FragmentManager(this);
        internal bool HasSupportManager => supportManager != null;
    }

    /// <summary>Pages made of fragments: each page's fragment view is created when the pager asks for it.</summary>
    public abstract class FragmentPagerAdapter : V4.View.PagerAdapter
    {
        readonly FragmentManager fm;
        protected FragmentPagerAdapter(FragmentManager fm) { this.fm = fm; }
        public abstract Fragment GetItem(int position);
        public override bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object) => (@object as Fragment)?.View == view;
        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            var f = GetItem(position);
            f.CreateInPager(fm?.activity, fm, container);
            if (f.View != null) container.AddView(f.View);
            return f;
        }
        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            if (@object is Fragment f && f.View != null) container.RemoveView(f.View);
        }
    }

    public static class NotificationCompat
    {

        public abstract class Style : Java.Lang.Object { internal string Text; }

        public class BigTextStyle : Style
        {
            public BigTextStyle BigText(string text) { Text = text; return this; }
            public BigTextStyle BigText(Java.Lang.ICharSequence text) { Text = text?.ToString(); return this; }
        }

        public class Builder : Java.Lang.Object
        {
            readonly Notification n = new Notification();
            public Builder(Context context) { }
            public Builder(Context context, string channelId) { n.ChannelId = channelId; }
            public Builder SetContentTitle(string title) { n.Title = title; return this; }
            public Builder SetContentTitle(Java.Lang.ICharSequence title) { n.Title = title?.ToString(); return this; }
            public Builder SetContentText(string text) { n.Text = text; return this; }
            public Builder SetContentText(Java.Lang.ICharSequence text) { n.Text = text?.ToString(); return this; }
            public Builder SetSmallIcon(int icon) { n.SmallIcon = icon; return this; }
            public Builder SetAutoCancel(bool autoCancel) { n.AutoCancel = autoCancel; return this; }
            public Builder SetContentIntent(PendingIntent intent) { n.ContentIntent = intent; return this; }
            public Builder SetStyle(Style style) { n.BigText = style?.Text; return this; }
            public Builder SetSound(global::Android.Net.Uri sound) { n.Sound = sound; return this; }
            public Builder SetPriority(int priority) => this;
            public Notification Build() => n;
        }
    }

    /// <summary>A synthetic back stack for a notification's intent: its PendingIntent starts the last intent.</summary>
    public class TaskStackBuilder : Java.Lang.Object
    {
        readonly Context context;
        readonly List<Intent> intents = new List<Intent>();
        TaskStackBuilder(Context context) { this.context = context; }
        public static TaskStackBuilder Create(Context context) => new TaskStackBuilder(context);
        public TaskStackBuilder AddParentStack(Java.Lang.Class sourceActivityClass) => this;
        public TaskStackBuilder AddParentStack(Android.App.Activity sourceActivity) => this;
        public TaskStackBuilder AddNextIntent(Intent nextIntent) { intents.Add(nextIntent); return this; }
        public PendingIntent GetPendingIntent(int requestCode, int flags) =>
            intents.Count == 0 ? null : PendingIntent.GetActivity(context, requestCode, intents.Last(), (PendingIntentFlags)flags);
    }

    public class ActionBarDrawerToggle : Java.Lang.Object
    {
    }
}

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        public static global::Android.Content.PM.Permission CheckSelfPermission(Context context, string permission) => global::Android.Content.PM.Permission.Granted;
        public static int GetColor(Context context, int id) => context.Resources.GetColor(id).ToArgb();
        public static Drawable GetDrawable(Context context, int id) => context.Resources.GetDrawable(id);
    }

    public class FileProvider : Java.Lang.Object
    {
        public static global::Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file) =>
            global::Android.Net.Uri.Parse("content://" + authority + "/files" + (file.AbsolutePath.StartsWith("/") ? "" : "/") + file.AbsolutePath.Replace('\\', '/'));
    }
}

namespace Android.Support.V4.Content.PM
{
    public class ShortcutInfoCompat : Java.Lang.Object { }
}

namespace Android.Support.V4.Graphics.Drawable
{
    public static class DrawableCompat
    {
        public static global::Android.Graphics.Drawables.Drawable Wrap(global::Android.Graphics.Drawables.Drawable drawable) => drawable;
        public static void SetTintList(global::Android.Graphics.Drawables.Drawable drawable, global::Android.Content.Res.ColorStateList tint) { }
    }
}

namespace Android.Support.V4.Media
{
    public class MediaMetadataCompat : Java.Lang.Object { }
}

namespace Android.Support.V4.Widget
{
    public class DrawerLayout : ViewGroup
    {
        public DrawerLayout(Context context) : base(context) { }
    }

}

namespace Android.Support.V4.View
{
    public abstract class PagerAdapter : Java.Lang.Object
    {
        public const int PositionUnchanged = -1, PositionNone = -2;
        internal event Action Changed;
        public abstract int Count { get; }
        public abstract bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object);
        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) => throw new NotSupportedException("Required method instantiateItem was not overridden");
        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) { }
        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;
        public string GetPageTitle(int position) => GetPageTitleFormatted(position)?.ToString();
        public virtual int GetItemPosition(Java.Lang.Object @object) => PositionUnchanged;
        public virtual void NotifyDataSetChanged() => Changed?.Invoke();
    }

    /// <summary>Holds every page the adapter makes; shows the current one.</summary>
    public class ViewPager : ViewGroup, global::Android.Widget.IPickable
    {
        PagerAdapter adapter;
        readonly List<(Java.Lang.Object item, Android.Views.View view)> pages = new List<(Java.Lang.Object, Android.Views.View)>();
        readonly List<IOnPageChangeListener> listeners = new List<IOnPageChangeListener>();
        int current;

        public ViewPager(Context context) : base(context) { }
        public ViewPager(Context context, global::Android.Util.IAttributeSet attrs) : base(context) { }

        public event EventHandler<PageSelectedEventArgs> PageSelected;
        public int PageMargin { get; set; }

        public PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                foreach (var (item, _) in pages.ToList()) Host.Safe(() => adapter?.DestroyItem(this, pages.FindIndex(p => p.item == item), item));
                RemoveAllViews();
                pages.Clear();
                adapter = value;
                current = 0;
                if (adapter == null) return;
                adapter.Changed += Build;
                Build();
            }
        }

        void Build()
        {
            foreach (var (item, _) in pages.ToList()) Host.Safe(() => adapter.DestroyItem(this, pages.FindIndex(p => p.item == item), item));
            RemoveAllViews();
            pages.Clear();
            for (int i = 0; i < adapter.Count; i++)
            {
                Java.Lang.Object item = null;
                var pos = i;
                var before = Children.ToList();
                Host.Safe(() => item = adapter.InstantiateItem(this, pos));
                var view = Children.Except(before).FirstOrDefault(v => adapter.IsViewFromObject(v, item)) ?? Children.Except(before).FirstOrDefault();
                pages.Add((item, view));
            }
            if (current >= pages.Count) current = Math.Max(0, pages.Count - 1);
        }

        internal override bool Shows(Android.Views.View child) => pages.Count == 0 || (current < pages.Count && pages[current].view == child);
        internal int PageCount => pages.Count;

        public int CurrentItem
        {
            get => current;
            set => SetCurrentItem(value, true);
        }
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (adapter == null || item < 0 || item >= pages.Count) return;
            var changed = item != current;
            current = item;
            if (!changed) return;
            foreach (var l in listeners.ToList()) l.OnPageSelected(item);
            PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
        }

        public void AddOnPageChangeListener(IOnPageChangeListener listener) => listeners.Add(listener);
        public void RemoveOnPageChangeListener(IOnPageChangeListener listener) => listeners.Remove(listener);

        void global::Android.Widget.IPickable.Pick(string which)
        {
            int i = -1;
            for (int n = 0; n < pages.Count; n++) if (adapter.GetPageTitle(n) == which) i = n;
            if (i < 0 && !int.TryParse(which, out i)) throw new Android.App.NoSuchRowException($"no page '{which}'");
            CurrentItem = i;
        }

        internal override string DescribeText() => adapter == null ? null : $"(page {current + 1} of {pages.Count}{(adapter.GetPageTitle(current) is string t ? ": " + t : "")})";

        public interface IOnPageChangeListener
        {
            void OnPageScrollStateChanged(int state);
            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
            void OnPageSelected(int position);
        }
        public class PageSelectedEventArgs : EventArgs { public PageSelectedEventArgs(int position) { Position = position; } public int Position { get; } }
    }

}

namespace Android.Support.V7.App
{
    public class ActionBar : Java.Lang.Object
    {
        internal string title;
        public virtual void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { }
        public virtual void SetHomeButtonEnabled(bool enabled) { }
        public virtual void Hide() { }
        public virtual void Show() { }
        public virtual string Title { get => title; set => title = value; }
    }

    /// <summary>An activity with the support fragment manager and an action bar (always there; SetSupportActionBar takes a Toolbar).</summary>
    public class AppCompatActivity : V4.App.FragmentActivity
    {
        readonly ActionBar actionBar = new ActionBar();
        V7.Widget.Toolbar toolbar;
        public ActionBar SupportActionBar => actionBar;
        public void SetSupportActionBar(V7.Widget.Toolbar toolbar) => this.toolbar = toolbar;
        internal override string TitleText => actionBar.title ?? toolbar?.Title ?? base.TitleText;
    }

}

namespace Android.Support.V7.View
{
    public class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper(Context baseContext, int themeResId) : base(baseContext) { }
    }
}

namespace Android.Support.V7.Widget
{
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context) { }
        public Toolbar(Context context, global::Android.Util.IAttributeSet attrs) : base(context) { }
        public string Title { get; set; }
        internal override string DescribeText() => Title == null ? null : "\"" + Title + "\"";
    }

    public class CardView : FrameLayout
    {
        public CardView(Context context) : base(context) { }
        public CardView(Context context, global::Android.Util.IAttributeSet attrs) : base(context) { }
    }

    public class AppCompatTextView : TextView
    {
        public AppCompatTextView(Context context) : base(context) { }
        public AppCompatTextView(Context context, global::Android.Util.IAttributeSet attrs) : base(context) { }
    }

    /// <summary>Every row the adapter has is created and bound (OnCreateViewHolder + OnBindViewHolder) and kept as a child.</summary>
    public class RecyclerView : ViewGroup, global::Android.Widget.IPickable
    {
        Adapter adapter;
        Action rebuild;
        bool queued;

        public RecyclerView(Context context) : base(context) { }
        public RecyclerView(Context context, global::Android.Util.IAttributeSet attrs) : base(context) { }

        LayoutManager layoutManager;
        public void SetLayoutManager(LayoutManager layout) => layoutManager = layout;
        public bool HasFixedSize { get; set; }
        public void SetAdapter(Adapter adapter)
        {
            if (this.adapter != null) this.adapter.Changed -= rebuild;
            this.adapter = adapter;
            rebuild = Queue;
            if (adapter != null) adapter.Changed += rebuild;
            Queue();
        }

        void Queue()
        {
            if (queued) return;
            queued = true;
            UiContext.Instance.Post(_ => { queued = false; Layout(); }, null);
        }

        void Layout()
        {
            RemoveAllViews();
            if (adapter == null) return;
            for (int i = 0; i < adapter.ItemCount; i++)
            {
                var pos = i;
                ViewHolder holder = null;
                Host.Safe(() => holder = adapter.OnCreateViewHolder(this, adapter.GetItemViewType(pos)));
                if (holder == null) continue;
                holder.position = pos;
                Host.Safe(() => adapter.OnBindViewHolder(holder, pos));
                if (holder.ItemView.Parent is ViewGroup p) p.RemoveView(holder.ItemView);
                AddView(holder.ItemView);
            }
        }

        void global::Android.Widget.IPickable.Pick(string which) => Children[AdapterView.RowIndex(Children, which, null)].Tap();

        public abstract class LayoutManager : Java.Lang.Object { }

        public abstract class Adapter : Java.Lang.Object
        {
            internal event Action Changed;
            public abstract int ItemCount { get; }
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public virtual int GetItemViewType(int position) => 0;
            public virtual long GetItemId(int position) => -1;
            public void NotifyDataSetChanged() => Changed?.Invoke();
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            internal int position = -1;
            protected ViewHolder(Android.Views.View itemView) { ItemView = itemView; }
            public Android.Views.View ItemView { get; }
            public int AdapterPosition => position;
        }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0, Vertical = 1;
        public LinearLayoutManager(Context context) { }
        public LinearLayoutManager(Context context, int orientation, bool reverseLayout) { }
    }

}

namespace Android.Support.Design.Widget
{
    public class TextInputEditText : EditText
    {
        public TextInputEditText(Context context) : base(context) { }
        public TextInputEditText(Context context, global::Android.Util.IAttributeSet attrs) : base(context) { }
    }

    /// <summary>The container layouts put around a TextInputEditText.</summary>
    public class TextInputLayout : LinearLayout
    {
        public TextInputLayout(Context context) : base(context) { }
        public TextInputLayout(Context context, global::Android.Util.IAttributeSet attrs) : base(context) { }
    }

    /// <summary>Tabs: one per page title of the pager it is set up with; Pick selects a tab.</summary>
    public class TabLayout : HorizontalScrollView, global::Android.Widget.IPickable
    {
        readonly List<Tab> tabs = new List<Tab>();
        V4.View.ViewPager pager;
        int selected = -1;

        public TabLayout(Context context) : base(context) { }
        public TabLayout(Context context, global::Android.Util.IAttributeSet attrs) : base(context) { }

        public event EventHandler<TabSelectedEventArgs> TabSelected;
        public event EventHandler<TabReselectedEventArgs> TabReselected;
        public event EventHandler<TabUnselectedEventArgs> TabUnselected;
        public Tab NewTab() => new Tab(this);
        public void AddTab(Tab tab)
        {
            tab.Position = tabs.Count;
            tabs.Add(tab);
            if (selected < 0) Select(tab);
        }
        public void RemoveAllTabs() { tabs.Clear(); selected = -1; }
        public void SetupWithViewPager(V4.View.ViewPager viewPager)
        {
            pager = viewPager;
            RemoveAllTabs();
            for (int i = 0; i < (viewPager.Adapter?.Count ?? 0); i++) AddTab(NewTab().SetText(viewPager.Adapter.GetPageTitle(i)));
            viewPager.PageSelected += (s, e) => { if (e.Position != selected) Select(tabs[e.Position]); };
        }

        internal void Select(Tab tab)
        {
            if (tab.Position == selected) { TabReselected?.Invoke(this, new TabReselectedEventArgs(tab)); return; }
            if (selected >= 0 && selected < tabs.Count) TabUnselected?.Invoke(this, new TabUnselectedEventArgs(tabs[selected]));
            selected = tab.Position;
            TabSelected?.Invoke(this, new TabSelectedEventArgs(tab));
            if (pager != null && pager.CurrentItem != selected) pager.CurrentItem = selected;
        }

        void global::Android.Widget.IPickable.Pick(string which)
        {
            var tab = tabs.FirstOrDefault(t => t.Text == which) ?? (int.TryParse(which, out var i) && i >= 0 && i < tabs.Count ? tabs[i] : null)
                      ?? throw new Android.App.NoSuchRowException($"no tab '{which}'");
            Select(tab);
        }

        internal override string DescribeText() => string.Join(" ", tabs.Select(t => (t.Position == selected ? "[" : "") + t.Text + (t.Position == selected ? "]" : "")));

        public sealed class Tab : Java.Lang.Object
        {
            readonly TabLayout parent;
            internal Tab(TabLayout parent) { this.parent = parent; }
            public int Position { get; internal set; }
            public string Text { get; private set; }
            public Java.Lang.Object Tag { get; set; }
            public Tab SetText(string text) { Text = text; return this; }
            public Tab SetIcon(int resId) => this;
            public void Select() => parent.Select(this);
        }
        public class TabSelectedEventArgs : EventArgs { public TabSelectedEventArgs(Tab tab) { Tab = tab; } public Tab Tab { get; } }
        public class TabReselectedEventArgs : EventArgs { public TabReselectedEventArgs(Tab tab) { Tab = tab; } public Tab Tab { get; } }
        public class TabUnselectedEventArgs : EventArgs { public TabUnselectedEventArgs(Tab tab) { Tab = tab; } public Tab Tab { get; } }
    }
}

namespace Android.Support.Animation
{
    public abstract class DynamicAnimation : Java.Lang.Object
    {
        public sealed class ViewProperty : Java.Lang.Object
        {
            internal readonly Action<Android.Views.View, float> Set;
            internal ViewProperty(Action<Android.Views.View, float> set) { Set = set; }
        }
        public static readonly ViewProperty TranslationY = new ViewProperty((v, f) => v.TranslationY = f);
        public static readonly ViewProperty TranslationX = new ViewProperty((v, f) => v.TranslationX = f);
        public static readonly ViewProperty Alpha = new ViewProperty((v, f) => v.Alpha = f);
    }

    public class SpringForce : Java.Lang.Object
    {
        public const float StiffnessLow = 200f, DampingRatioLowBouncy = 0.75f;
        public SpringForce SetStiffness(float stiffness) => this;
        public SpringForce SetDampingRatio(float dampingRatio) => this;
    }

    /// <summary>Springs end at once: the view property takes its final value on Start.</summary>
    public class SpringAnimation : DynamicAnimation
    {
        readonly Android.Views.View view;
        readonly ViewProperty property;
        readonly float finalPosition;
        public SpringAnimation(Android.Views.View view, ViewProperty property, float finalPosition) { this.view = view; this.property = property; this.finalPosition = finalPosition; }
        public SpringForce Spring { get; } = new SpringForce();
        public SpringAnimation SetStartVelocity(float startVelocity) => this;
        public void Start() => property.Set(view, finalPosition);
        public void Cancel() { }
    }
}
