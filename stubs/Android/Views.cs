// Stand-in for Mono.Android (Xamarin.Android): Android.Views, Android.Views.Animations, Android.Views.InputMethods — views that hold their state, and layouts built from the app's layout XML
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views.Animations;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    [Flags]
    public enum GravityFlags
    {
        Right = 5, Center = 17,
    }

    public enum TextAlignment { ViewEnd = 6 }
    public enum MotionEventActions { Down = 0, Up = 1 }
    [Flags] public enum SoftInput { StateAlwaysHidden = 3, StateAlwaysVisible = 5 }

    public class InflateException : Java.Lang.RuntimeException
    {
        public InflateException(string message) : base(message) { }
    }

    public interface IViewParent { }

    public class MotionEvent : Java.Lang.Object
    {
        public MotionEventActions Action { get; internal set; }
    }

    public class View : Java.Lang.Object, IViewParent
    {
        public const int NoId = -1;
        readonly Context context;
        ViewStates visibility = ViewStates.Visible;
        bool enabled = true;
        internal bool focused;
        IOnClickListener clickListener;

        public View(Context context) { this.context = context; }

        public Context Context => context;
        public virtual int Id { get; set; } = NoId;
        public IViewParent Parent { get; internal set; }
        public View RootView { get { View v = this; while (v.Parent is View p) v = p; return v; } }
        public Java.Lang.Object Tag { get; set; }
        public virtual ViewStates Visibility { get => visibility; set => visibility = value; }
        public virtual bool Enabled { get => enabled; set => enabled = value; }
        /// <summary>
        /// Clickable starts true for every view in this stub, unlike Android, where a plain View is
        /// not clickable until a click listener is set or it is made clickable.
        /// </summary>
        public bool Clickable { get; set; } = true;
        public bool Focusable { get; set; }
        public virtual bool FocusableInTouchMode { get; set; }
        public bool Selected { get; set; }
        /// <summary>
        /// A plain view starts here with a transparent ColorDrawable as its background, while
        /// Android's View.getBackground returns null until a background is set.
        /// </summary>
        public Drawable Background { get; set; } = new ColorDrawable(Graphics.Color.Transparent);
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public Animation Animation { get; private set; }
        public float TranslationY { get; set; }
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }
        public TextAlignment TextAlignment { get; set; }
        /// <summary>
        /// The token is never null here, even for a view that is attached to no window, whereas
        /// Android's getWindowToken returns null for a detached view.
        /// </summary>
        public Android.OS.IBinder WindowToken { get; } = new Token();
        public virtual bool HasOnClickListeners => clickListener != null || ClickHandlers != null;
        sealed class Token : Java.Lang.Object, Android.OS.IBinder { }

        public event EventHandler Click { add => ClickHandlers += value; remove => ClickHandlers -= value; }
        EventHandler ClickHandlers;
        public event EventHandler<LongClickEventArgs> LongClick;
        public event EventHandler<TouchEventArgs> Touch;
        public event EventHandler<FocusChangeEventArgs> FocusChange;

        public void SetOnClickListener(IOnClickListener l) => clickListener = l;

        public virtual bool PerformClick()
        {
            bool any = false;
            if (clickListener != null) { clickListener.OnClick(this); any = true; }
            if (ClickHandlers != null) { ClickHandlers(this, EventArgs.Empty); any = true; }
            return any;
        }

        public virtual bool PerformLongClick()
        {
            if (!Enabled) return false;
            if (LongClick == null) return false;
            var e = new LongClickEventArgs(true);
            LongClick(this, e);
            return e.Handled;
        }

        /// <summary>A tap as the user makes it: touch down and up, focus for a field, then click.</summary>
        internal virtual void Tap()
        {
            if (Touch != null)
            {
                bool handled = false;
                foreach (var action in new[] { MotionEventActions.Down, MotionEventActions.Up })
                {
                    var ev = new MotionEvent { Action = action };
                    if (Touch != null)
                    {
                        var args = new TouchEventArgs(true, ev);
                        Touch(this, args);
                        handled |= args.Handled;
                    }
                }
                if (handled) return;
            }
            if (FocusableInTouchMode && !focused) { RequestFocus(); return; }
            PerformClick();
        }

        /// <summary>
        /// This always takes focus and returns true, ignoring Focusable, visibility and enabled
        /// state; Android returns false and leaves focus where it was for a view that cannot take
        /// focus.
        /// </summary>
        public bool RequestFocus()
        {
            if (focused) return true;
            var root = RootView as ViewGroup;
            var old = root?.FindFocus();
            if (old != null && old != this) old.SetFocused(false);
            SetFocused(true);
            return true;
        }
        internal void SetFocused(bool on)
        {
            focused = on;
            FocusChange?.Invoke(this, new FocusChangeEventArgs(on));
        }

        public virtual View FindViewById(int id) => Id == id ? this : null;
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
        public virtual View FindViewWithTag(Java.Lang.Object tag) => Equals(Tag, tag) ? this : null;
        public virtual View FindFocus() => focused ? this : null;

        public void SetBackgroundDrawable(Drawable d) => Background = d;
        public void SetBackgroundColor(Graphics.Color color) => Background = new ColorDrawable(color);
        public void SetBackgroundResource(int resid) => Background = Drawable.FromResource(resid);
        public void SetPadding(int left, int top, int right, int bottom) { PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom; }
        public static View Inflate(Context context, int resource, ViewGroup root) => new LayoutInflater(context).Inflate(resource, root);

        public void StartAnimation(Animation animation)
        {
            Animation = animation;
            animation?.Run();
        }
        public void ClearAnimation() => Animation = null;

        /// <summary>This view's text for Describe (quoted), or null.</summary>
        internal virtual string DescribeText() => null;
        internal virtual void FinishInflate(XElement element) { }

        public interface IOnClickListener { void OnClick(View v); }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled) { Handled = handled; }
            public bool Handled { get; set; }
        }
        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; }
            public bool Handled { get; set; }
            public MotionEvent Event { get; }
        }
        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus) { HasFocus = hasFocus; }
            public bool HasFocus { get; }
        }
    }

    public class ViewGroup : View
    {
        internal readonly List<View> Children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        public int ChildCount => Children.Count;
        public View GetChildAt(int index) => index >= 0 && index < Children.Count ? Children[index] : null;

        public virtual void AddView(View child) => AddView(child, -1);
        public virtual void AddView(View child, int index)
        {
            // Android throws IllegalStateException with this message; this stub throws the base
            // RuntimeException, so a catch for IllegalStateException would not match it.
            if (child.Parent != null) throw new Java.Lang.RuntimeException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            child.Parent = this;
            if (index < 0 || index > Children.Count) Children.Add(child); else Children.Insert(index, child);
        }
        public virtual void RemoveView(View view)
        {
            if (Children.Remove(view)) view.Parent = null;
        }
        public virtual void RemoveAllViews()
        {
            foreach (var c in Children) c.Parent = null;
            Children.Clear();
        }

        public override View FindViewById(int id)
        {
            if (Id == id) return this;
            foreach (var c in Children.ToList())
            {
                var v = c.FindViewById(id);
                if (v != null) return v;
            }
            return null;
        }
        public override View FindViewWithTag(Java.Lang.Object tag)
        {
            if (Equals(Tag, tag)) return this;
            foreach (var c in Children.ToList())
            {
                var v = c.FindViewWithTag(tag);
                if (v != null) return v;
            }
            return null;
        }
        public override View FindFocus()
        {
            if (focused) return this;
            foreach (var c in Children.ToList())
            {
                var v = c.FindFocus();
                if (v != null) return v;
            }
            return null;
        }

        /// <summary>Whether the child is on screen (a pager shows one page of its children).</summary>
        internal virtual bool Shows(View child) => true;

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }
        }
    }

    /// <summary>Builds view trees from the app's layout XML (Resources/layout/NAME.xml beside the app assembly).</summary>
    public class LayoutInflater : Java.Lang.Object
    {
        static readonly XNamespace android = AppResources.AndroidNs;
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
        readonly Context context;

        public LayoutInflater(Context context) { this.context = context; }
        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            View view;
            if (Android.Resource.Layout.IsFramework(resource)) view = Android.Resource.Layout.Build(resource, context);
            else
            {
                var element = XDocument.Load(AppResources.FilePath("Layout", resource, ".xml")).Root;
                if (element.Name.LocalName == "merge")
                {
                    if (root == null || !attachToRoot) throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                    AddChildren(element, root);
                    return root;
                }
                view = Build(element);
            }
            // When a root is given but attachToRoot is false, Android still gives the new view
            // layout params made by that root; here LayoutParameters stays unset.
            if (root != null && attachToRoot) { root.AddView(view); return root; }
            return view;
        }

        View Build(XElement e)
        {
            var name = e.Name.LocalName;
            if (name == "include")
            {
                var layout = (string)e.Attribute("layout") ?? throw new InflateException("<include> without layout");
                var id = AppResources.IdOf("Layout", layout.Substring(layout.IndexOf('/') + 1)) ?? throw new InflateException("no layout " + layout);
                var included = Build(XDocument.Load(AppResources.FilePath("Layout", id, ".xml")).Root);
                var idAttr = (string)e.Attribute(android + "id");
                if (idAttr != null) included.Id = IdValue(idAttr);
                var vis = (string)e.Attribute(android + "visibility");
                if (vis != null) included.Visibility = Visibility(vis);
                return included;
            }
            if (name == "view") name = (string)e.Attribute("class") ?? throw new InflateException("<view> without class");
            var type = ViewType(name);
            var view = Create(type);
            Apply(view, e);
            if (view is ViewGroup g) AddChildren(e, g);
            view.FinishInflate(e);
            return view;
        }

        void AddChildren(XElement parent, ViewGroup group)
        {
            foreach (var c in parent.Elements())
            {
                var n = c.Name.LocalName;
                if (n == "requestFocus" || n == "tag") continue;
                if (n == "include")
                {
                    var layout = (string)c.Attribute("layout");
                    var id = AppResources.IdOf("Layout", layout.Substring(layout.IndexOf('/') + 1)) ?? throw new InflateException("no layout " + layout);
                    var root = XDocument.Load(AppResources.FilePath("Layout", id, ".xml")).Root;
                    if (root.Name.LocalName == "merge") { AddChildren(root, group); continue; }
                }
                group.AddView(Build(c));
            }
        }

        View Create(Type type)
        {
            // Android's inflater builds views through the (Context, IAttributeSet) constructor and
            // passes the parsed attributes; this stub tries the one-argument constructor first and
            // passes a null attribute set to the other.
            var ctor = type.GetConstructor(new[] { typeof(Context) });
            if (ctor != null) return (View)ctor.Invoke(new object[] { context });
            ctor = type.GetConstructor(new[] { typeof(Context), typeof(Util.IAttributeSet) });
            if (ctor != null) return (View)ctor.Invoke(new object[] { context, null });
            throw new InflateException(type.FullName + " has no (Context) constructor");
        }

        /// <summary>A layout element's view type: a short name in Android.Widget, Android.Views or Android.Webkit;
        /// a dotted name as the .NET type of the same full name, any case (the stand-in's or the app's).</summary>
        internal static Type ViewType(string name)
        {
            lock (types)
            {
                if (types.TryGetValue(name, out var t)) return t;
                var mine = typeof(View).Assembly.GetTypes().Where(x => typeof(View).IsAssignableFrom(x) && x.IsPublic && !x.IsAbstract);
                if (!name.Contains('.'))
                    t = mine.FirstOrDefault(x => x.Name == name && (x.Namespace == "Android.Widget" || x.Namespace == "Android.Views" || x.Namespace == "Android.Webkit"));
                else
                {
                    var app = AppResources.App?.GetTypes().Where(x => typeof(View).IsAssignableFrom(x)) ?? Enumerable.Empty<Type>();
                    t = mine.Concat(app).FirstOrDefault(x => string.Equals(x.FullName, name, StringComparison.OrdinalIgnoreCase));
                }
                if (t == null) throw new InflateException($"Binary XML: Error inflating class {name} (the Android stand-in has no such view)");
                return types[name] = t;
            }
        }

        static int IdValue(string value)
        {
            if (value.StartsWith("@android:id/")) return Android.Resource.Id.ByName(value.Substring(12));
            var slash = value.IndexOf('/');
            return AppResources.IdFor(slash < 0 ? value : value.Substring(slash + 1));
        }

        static ViewStates Visibility(string v) => v == "gone" ? ViewStates.Gone : v == "invisible" ? ViewStates.Invisible : ViewStates.Visible;

        /// <summary>
        /// Only these few android: attributes are read; sizes, margins, padding, colors, text size
        /// and every other attribute are ignored, where Android applies them.
        /// </summary>
        static void Apply(View view, XElement e)
        {
            foreach (var a in e.Attributes().Where(x => x.Name.Namespace == android))
            {
                var v = a.Value;
                switch (a.Name.LocalName)
                {
                    case "id": view.Id = IdValue(v); break;
                    case "visibility": view.Visibility = Visibility(v); break;
                    case "enabled": view.Enabled = v != "false"; break;
                    case "text": if (view is Widget.TextView tv) tv.Text = AppResources.Resolve(v); break;
                    case "hint": if (view is Widget.TextView th) th.Hint = AppResources.Resolve(v); break;
                    case "checked": if (view is Widget.CompoundButton cb) cb.SetCheckedQuietly(v == "true"); break;
                    case "focusableInTouchMode": view.FocusableInTouchMode = v == "true"; break;
                }
            }
        }
    }

    public abstract class ActionMode : Java.Lang.Object
    {
        public interface ICallback
        {
            bool OnActionItemClicked(ActionMode mode, IMenuItem item);
            bool OnCreateActionMode(ActionMode mode, IMenu menu);
            void OnDestroyActionMode(ActionMode mode);
            bool OnPrepareActionMode(ActionMode mode, IMenu menu);
        }
    }

    public interface IMenuItem
    {
        int ItemId { get; }
        int GroupId { get; }
        Java.Lang.ICharSequence TitleFormatted { get; }
        bool IsVisible { get; }
        IMenuItem SetVisible(bool visible);
    }

    public interface IMenu
    {
        IMenuItem Add(int groupId, int itemId, int order, string title);
    }

    /// <summary>An options menu (the activity's): items added by code or read from Resources/menu/NAME.xml.</summary>
    internal sealed class Menu : Java.Lang.Object, IMenu
    {
        internal readonly List<MenuItem> Items = new List<MenuItem>();
        /// <summary>
        /// The order argument is ignored and items stay in the order they were added, whereas
        /// Android sorts menu items by order.
        /// </summary>
        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new MenuItem { ItemId = itemId, GroupId = groupId, Title = title };
            Items.Add(item);
            return item;
        }
        internal IMenuItem Find(string name) => Items.FirstOrDefault(i => i.IsVisible && (AppResources.NameOf("id", i.ItemId) == name || i.Title == name));
    }

    internal sealed class MenuItem : Java.Lang.Object, IMenuItem
    {
        public int ItemId { get; set; }
        public int GroupId { get; set; }
        public string Title { get; set; }
        public Java.Lang.ICharSequence TitleFormatted => new Java.Lang.String(Title);
        public bool IsVisible { get; private set; } = true;
        public IMenuItem SetVisible(bool visible) { IsVisible = visible; return this; }
    }

    public class MenuInflater : Java.Lang.Object
    {
        public void Inflate(int menuRes, IMenu menu)
        {
            var root = XDocument.Load(AppResources.FilePath("Menu", menuRes, ".xml")).Root;
            foreach (var item in root.Descendants("item"))
            {
                var id = (string)item.Attribute(AppResources.AndroidNs + "id");
                // Group and order are always 0, and items of any submenu are added flat to this
                // menu, whereas Android reads groups and orderInCategory and builds submenus.
                var added = menu.Add(0, id == null ? 0 : AppResources.IdFor(id.Substring(id.IndexOf('/') + 1)), 0, AppResources.Resolve((string)item.Attribute(AppResources.AndroidNs + "title")));
                if ((string)item.Attribute(AppResources.AndroidNs + "visible") == "false") added.SetVisible(false);
            }
        }
    }

    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent) { }
        public SoftInput SoftInputMode { get; set; }
    }

    public class Window : Java.Lang.Object
    {
        internal Window() { }
        public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams();
        public void SetLayout(int width, int height) { Attributes.Width = width; Attributes.Height = height; }
        public void SetSoftInputMode(SoftInput mode) => Attributes.SoftInputMode = mode;
    }
}

namespace Android.Views.Animations
{
    /// <summary>An animation ends at once: AnimationStart and AnimationEnd fire on the UI thread.</summary>
    public class Animation : Java.Lang.Object
    {
        public long Duration { get; set; }
        public bool HasStarted { get; private set; }
        public bool HasEnded { get; private set; }
        public event EventHandler<AnimationStartEventArgs> AnimationStart;
        public event EventHandler<AnimationEndEventArgs> AnimationEnd;

        public void Reset() { HasStarted = HasEnded = false; }

        internal void Run()
        {
            HasStarted = true; HasEnded = false;
            UiContext.Instance.Post(_ =>
            {
                AnimationStart?.Invoke(this, new AnimationStartEventArgs(this));
                HasEnded = true;
                AnimationEnd?.Invoke(this, new AnimationEndEventArgs(this));
            }, null);
        }

        public class AnimationStartEventArgs : EventArgs { public AnimationStartEventArgs(Animation a) { Animation = a; } public Animation Animation { get; } }
        public class AnimationEndEventArgs : EventArgs { public AnimationEndEventArgs(Animation a) { Animation = a; } public Animation Animation { get; } }
    }

    public class AlphaAnimation : Animation
    {
        /// <summary>
        /// The from and to values given to this and the other animation constructors below are
        /// ignored, while Android's animations keep them and apply them as they run.
        /// </summary>
        public AlphaAnimation(float fromAlpha, float toAlpha) { }
    }
    public class RotateAnimation : Animation
    {
        public RotateAnimation(float fromDegrees, float toDegrees) { }
    }
    public class TranslateAnimation : Animation
    {
        public TranslateAnimation(float fromXDelta, float toXDelta, float fromYDelta, float toYDelta) { }
    }
    public class ScaleAnimation : Animation
    {
        public ScaleAnimation(float fromX, float toX, float fromY, float toY) { }
    }
    public class AnimationSet : Animation
    {
        readonly List<Animation> animations = new List<Animation>();
        public AnimationSet(bool shareInterpolator) { }
        public void AddAnimation(Animation a) => animations.Add(a);
    }

    public static class AnimationUtils
    {
        /// <summary>Reads Resources/anim/NAME.xml: its root element (rotate, alpha, translate, scale, set) gives the animation's type.</summary>
        public static Animation LoadAnimation(Context context, int id)
        {
            var root = XDocument.Load(AppResources.FilePath("Animation", id, ".xml")).Root;
            return Build(root);
        }

        static Animation Build(XElement e)
        {
            // Only the duration is read from the XML; from and to values, interpolators and
            // offsets are ignored, and each animation gets fixed constructor values, unlike
            // Android's AnimationUtils.
            Animation a = e.Name.LocalName switch
            {
                "rotate" => new RotateAnimation(0, 0),
                "alpha" => new AlphaAnimation(0, 1),
                "translate" => new TranslateAnimation(0, 0, 0, 0),
                "scale" => new ScaleAnimation(1, 1, 1, 1),
                "set" => new AnimationSet(true),
                _ => throw new Content.Res.Resources.NotFoundException("Unknown animation name: " + e.Name.LocalName),
            };
            if (long.TryParse((string)e.Attribute(AppResources.AndroidNs + "duration"), out var d)) a.Duration = d;
            if (a is AnimationSet set) foreach (var c in e.Elements()) set.AddAnimation(Build(c));
            return a;
        }
    }
}

namespace Android.Views.InputMethods
{
    [Flags] public enum HideSoftInputFlags { None = 0 }
    [Flags] public enum ShowFlags { Forced = 2 }

    /// <summary>The soft keyboard: there is none; it only remembers whether it was asked to show.</summary>
    public class InputMethodManager : Java.Lang.Object
    {
        public bool KeyboardShown { get; private set; }
        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags) { KeyboardShown = false; return true; }
        public void ToggleSoftInput(ShowFlags showFlags, HideSoftInputFlags hideFlags) => KeyboardShown = !KeyboardShown;
    }
}
