// Stand-in for the Android support libraries (Xamarin.Android.Support.v4, v7.AppCompat, v7.CardView, v7.RecyclerView, Design, Dynamic.Animation)
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.Support.V4.App
{
    public class Fragment : Runtime.FragmentCore
    {
        public FragmentActivity Activity => host as FragmentActivity;
    }

    public class FragmentManager : Runtime.FragmentManagerCore
    {
        internal FragmentManager(Android.App.Activity activity) : base(activity) { }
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
            public Builder SetContentTitle(string title) { n.Title = title; return this; }
            public Builder SetContentText(string text) { n.Text = text; return this; }
            public Builder SetContentText(Java.Lang.ICharSequence text) { n.Text = text?.ToString(); return this; }
            public Builder SetSmallIcon(int icon) { n.SmallIcon = icon; return this; }
            public Builder SetAutoCancel(bool autoCancel) { n.AutoCancel = autoCancel; return this; }
            public Builder SetContentIntent(PendingIntent intent) { n.ContentIntent = intent; return this; }
            public Builder SetStyle(Style style) { n.BigText = style?.Text; return this; }
            public Builder SetSound(global::Android.Net.Uri sound) { n.Sound = sound; return this; }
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
        /// <summary>
        /// The class is ignored, unlike the support library, which adds the parent activities
        /// declared in the manifest.
        /// </summary>
        public TaskStackBuilder AddParentStack(Java.Lang.Class sourceActivityClass) => this;
        public TaskStackBuilder AddNextIntent(Intent nextIntent) { intents.Add(nextIntent); return this; }
        /// <summary>
        /// Only the last intent is started, where the support library's PendingIntent launches the
        /// whole stack; with no intents this gives null, while the library throws.
        /// </summary>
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
        /// <summary>
        /// Always Granted, unlike Android, which reports whether the permission is actually held.
        /// </summary>
        public static global::Android.Content.PM.Permission CheckSelfPermission(Context context, string permission) => global::Android.Content.PM.Permission.Granted;
    }

    public class FileProvider : Java.Lang.Object
    {
        /// <summary>
        /// Builds the URI straight from the authority and the absolute path, unlike the support
        /// FileProvider, which maps the file through its configured paths and throws for a file
        /// outside them.
        /// </summary>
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
        /// <summary>
        /// Wrap hands back the same drawable and SetTintList does nothing, unlike the support
        /// library, which tints the drawable.
        /// </summary>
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
        internal event Action Changed;
        public abstract int Count { get; }
        public abstract bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object);
        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) => throw new NotSupportedException("Required method instantiateItem was not overridden");
        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) { }
        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;
        public string GetPageTitle(int position) => GetPageTitleFormatted(position)?.ToString();
    }

    /// <summary>Holds every page the adapter makes; shows the current one.</summary>
    public class ViewPager : ViewGroup, global::Android.Widget.IPickable
    {
        PagerAdapter adapter;
        readonly List<(Java.Lang.Object item, Android.Views.View view)> pages = new List<(Java.Lang.Object, Android.Views.View)>();
        readonly List<IOnPageChangeListener> listeners = new List<IOnPageChangeListener>();
        int current;

        public ViewPager(Context context) : base(context) { }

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

        /// <summary>
        /// Every page is instantiated at once, unlike Android's ViewPager, which keeps only the
        /// pages within its offscreen limit of the current one.
        /// </summary>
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

        public int CurrentItem
        {
            get => current;
            set => SetCurrentItem(value, true);
        }
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            // An out-of-range item is ignored here, unlike Android's ViewPager, which clamps it to
            // the first or last page.
            if (adapter == null || item < 0 || item >= pages.Count) return;
            var changed = item != current;
            current = item;
            if (!changed) return;
            // Only OnPageSelected reaches the listeners; the scroll callbacks are never raised,
            // unlike Android.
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
        public virtual void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { }
        public virtual void SetHomeButtonEnabled(bool enabled) { }
    }

    /// <summary>An activity with the support fragment manager and an action bar (always there).</summary>
    public class AppCompatActivity : V4.App.FragmentActivity
    {
        /// <summary>
        /// Never null here, unlike AppCompat, where a theme without an action bar makes
        /// SupportActionBar null.
        /// </summary>
        readonly ActionBar actionBar = new ActionBar();
        public ActionBar SupportActionBar => actionBar;
    }

}

namespace Android.Support.V7.View
{
    public class ContextThemeWrapper : ContextWrapper
    {
    }
}

namespace Android.Support.V7.Widget
{
    /// <summary>Every row the adapter has is created and bound (OnCreateViewHolder + OnBindViewHolder) and kept as a child.</summary>
    public class RecyclerView : ViewGroup, global::Android.Widget.IPickable
    {
        Adapter adapter;
        Action rebuild;
        bool queued;

        public RecyclerView(Context context) : base(context) { }

        /// <summary>
        /// The layout manager is ignored and rows are laid out without one, unlike Android, where a
        /// RecyclerView with no layout manager shows nothing.
        /// </summary>
        public void SetLayoutManager(LayoutManager layout) { }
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
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(Android.Views.View itemView) { ItemView = itemView; }
            public Android.Views.View ItemView { get; }
        }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Vertical = 1;
        public LinearLayoutManager(Context context, int orientation, bool reverseLayout) { }
    }

}

namespace Android.Support.Design.Widget
{
    public class TextInputEditText : EditText
    {
        public TextInputEditText(Context context) : base(context) { }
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
    }

    public class SpringForce : Java.Lang.Object
    {
        public const float StiffnessLow = 200f, DampingRatioLowBouncy = 0.75f;
        /// <summary>
        /// Stiffness and damping ratio are ignored, unlike the support library, where they shape
        /// the spring's motion.
        /// </summary>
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
    }
}
