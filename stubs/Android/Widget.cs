// Stand-in for Mono.Android (Xamarin.Android): Android.Widget — widgets that hold their state and raise their events, list views that run their adapters
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Views;

namespace Android.Widget
{
    /// <summary>A view whose rows, items or pages Host.Pick can choose.</summary>
    internal interface IPickable { void Pick(string rowTextOrIndex); }

    public enum ToastLength { Short = 0, Long = 1 }
    public enum Orientation { Vertical = 1 }
    public enum ChoiceMode { None = 0, Single = 1 }

    public class Toast : Java.Lang.Object
    {
        string text;
        public Toast(Context context) { }
        public ToastLength Duration { get; set; }
        public View View { get; set; }
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(context) { text = text, Duration = duration };
        /// <summary>
        /// Gravity and offsets are ignored, and Show draws nothing: it only adds the text to
        /// Host.Toasts.
        /// </summary>
        public void SetGravity(GravityFlags gravity, int xOffset, int yOffset) { }
        public void Show()
        {
            var shown = View != null ? string.Join(" ", Host.RowTexts(View)) : text;
            lock (Host.Toasts) Host.Toasts.Add(shown ?? "");
        }
    }

    // ---- text ---------------------------------------------------------------------------------

    public class TextView : View
    {
        string text = "";
        Java.Lang.ICharSequence formatted;

        public TextView(Context context) : base(context) { }

        public enum BufferType { Spannable = 1 }

        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        public virtual string Text { get => text; set => SetTextCore(value ?? "", null); }
        public Java.Lang.ICharSequence TextFormatted { get => formatted ?? new Java.Lang.String(text); set => SetTextCore(value?.ToString() ?? "", value); }
        public string Hint { get; set; }
        public string Error { get; set; }
        public Color CurrentTextColor { get; private set; } = Color.Black;
        public float TextSize { get; set; } = 14;
        public GravityFlags Gravity { get; set; }
        public Typeface Typeface { get; set; }
        public InputTypes InputType { get; set; }
        public Text.Method.IMovementMethod MovementMethod { get; set; }
        public ActionMode.ICallback CustomSelectionActionModeCallback { get; set; }
        public int Length() => text.Length;

        void SetTextCore(string value, Java.Lang.ICharSequence spanned)
        {
            var old = text;
            var e0 = new TextChangedEventArgs(old, 0, old.Length, value.Length);
            BeforeTextChanged?.Invoke(this, e0);
            text = value;
            formatted = spanned;
            Error = null; // as on Android, a change of text hides the error unless a listener sets it again
            var e = new TextChangedEventArgs(value, 0, old.Length, value.Length);
            TextChanged?.Invoke(this, e);
            var editable = new SpannableStringBuilder(value);
            AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(editable));
        }

        public void SetText(Java.Lang.ICharSequence text, BufferType type) => TextFormatted = text;
        public void SetTextColor(Color color) => CurrentTextColor = color;
        /// <summary>
        /// The unit is ignored and the size is stored as given, whereas Android converts it to
        /// pixels, so its TextSize reads back in pixels.
        /// </summary>
        public void SetTextSize(Util.ComplexUnitType unit, float size) => TextSize = size;
        /// <summary>
        /// The style argument is dropped; Android applies it, faking bold or italic if the typeface
        /// lacks that style.
        /// </summary>
        public void SetTypeface(Typeface tf, TypefaceStyle style) => Typeface = tf;
        /// <summary>
        /// Empty body: Android would draw these drawables beside the text.
        /// </summary>
        public void SetCompoundDrawables(Drawable left, Drawable top, Drawable right, Drawable bottom) { }

        /// <summary>A tap on text with links (LinkMovementMethod) opens the first link.</summary>
        internal override void Tap()
        {
            if (MovementMethod is Text.Method.LinkMovementMethod && formatted is SpannedString s && s.Urls.Count > 0 && !HasOnClickListeners)
            {
                var intent = new Intent(Intent.ActionView, Net.Uri.Parse(s.Urls[0]));
                ActivityStack.Launch(intent, null, -1);
                return;
            }
            base.Tap();
        }

        internal override string DescribeText()
        {
            var sb = new StringBuilder();
            if (text.Length > 0) sb.Append('"').Append(text.Replace("\n", "\\n")).Append('"');
            else if (!string.IsNullOrEmpty(Hint)) sb.Append("(hint \"").Append(Hint).Append("\")");
            if (!string.IsNullOrEmpty(Error)) sb.Append(" (error \"").Append(Error).Append("\")");
            return sb.Length == 0 ? (this is EditText ? "\"\"" : null) : sb.ToString();
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { FocusableInTouchMode = true; Focusable = true; }
    }

    public class CheckedTextView : TextView
    {
        public CheckedTextView(Context context) : base(context) { }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
    }

    public class CompoundButton : Button
    {
        bool isChecked;
        public CompoundButton(Context context) : base(context) { }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;
        public virtual bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
                CheckedChanged?.Invoke(this, value);
            }
        }
        internal event Action<CompoundButton, bool> CheckedChanged;
        internal void SetCheckedQuietly(bool on) => isChecked = on;
        public virtual void Toggle() => Checked = !Checked;
        /// <summary>
        /// This returns true even when no listener ran; Android's CompoundButton.performClick
        /// returns whether a click listener handled the click.
        /// </summary>
        public override bool PerformClick()
        {
            Toggle();
            base.PerformClick();
            return true;
        }
        internal override string DescribeText() => (Checked ? "[x]" : "[ ]") + (Text.Length > 0 ? " \"" + Text + "\"" : "");

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }
        public override void Toggle() { if (!Checked) Checked = true; }
    }

    public class ToggleButton : CompoundButton
    {
        public ToggleButton(Context context) : base(context) { }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }

        /// <summary>What is shown: a drawable's name, a file path or URI, or "bitmap".</summary>
        public string ImageSource { get; private set; }
        public Drawable Drawable { get; private set; }
        public void SetImageResource(int resId) { Drawable = Drawable.FromResource(resId); ImageSource = Drawable.Name; }
        public void SetImageDrawable(Drawable drawable) { Drawable = drawable; ImageSource = drawable?.Name ?? "drawable"; }
        public void SetImageBitmap(Bitmap bm) { Drawable = bm == null ? null : new BitmapDrawable(bm); ImageSource = bm == null ? null : "bitmap"; }
        /// <summary>
        /// The image at the URI is never loaded; Drawable becomes a transparent ColorDrawable,
        /// unlike Android, which decodes the image.
        /// </summary>
        public void SetImageURI(Net.Uri uri) { Drawable = new ColorDrawable(Color.Transparent); ImageSource = uri?.ToString(); }
        /// <summary>
        /// These two setters have empty bodies; Android changes how the image is scaled and laid
        /// out.
        /// </summary>
        public void SetScaleType(ScaleType scaleType) { }
        public void SetAdjustViewBounds(bool adjustViewBounds) { }
        internal override string DescribeText() => ImageSource == null ? null : "(image " + ImageSource + ")";

        public sealed class ScaleType : Java.Lang.Object
        {
            readonly string name;
            ScaleType(string n) { name = n; }
            public static readonly ScaleType CenterCrop = new ScaleType("CENTER_CROP");
            public override string ToString() => name;
        }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { }
    }

    // ---- layouts ------------------------------------------------------------------------------

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public Orientation Orientation { get; set; }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public GravityFlags Gravity { get; set; }
        }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
    }

    public class HorizontalScrollView : FrameLayout
    {
        public HorizontalScrollView(Context context) : base(context) { }
    }

    public class TableLayout : LinearLayout
    {
        public TableLayout(Context context) : base(context) { }
    }

    public class TableRow : LinearLayout
    {
        public TableRow(Context context) : base(context) { }
    }

    // ---- pickers, bars ----------------------------------------------------------------------------

    public class NumberPicker : LinearLayout
    {
        int value;
        public NumberPicker(Context context) : base(context) { }

        public event EventHandler<ValueChangeEventArgs> ValueChanged;
        int min, max;
        /// <summary>
        /// Android's setMinValue and setMaxValue throw IllegalArgumentException for a negative
        /// value; this stub accepts any int.
        /// </summary>
        public int MinValue { get => min; set { min = value; if (max < min) max = min; if (this.value < min) this.value = min; } }
        public int MaxValue { get => max; set { max = value; if (min > max) min = max; if (this.value > max) this.value = max; } }
        public int Value
        {
            get => value;
            set => this.value = Math.Max(MinValue, Math.Min(MaxValue, value));
        }

        /// <summary>The user turns the wheel to this value.</summary>
        internal void TypeValue(string text)
        {
            if (!int.TryParse(text, out var v)) throw new NoSuchRowException($"'{text}' is not a value of this picker");
            var old = value;
            Value = v;
            if (old == value) return;
            ValueChanged?.Invoke(this, new ValueChangeEventArgs(old, value));
        }

        internal override string DescribeText()
        {
            return $"\"{value}\" ({MinValue}..{MaxValue})";
        }

        public class ValueChangeEventArgs : EventArgs
        {
            public ValueChangeEventArgs(int oldVal, int newVal) { OldVal = oldVal; NewVal = newVal; }
            public int OldVal { get; }
            public int NewVal { get; }
        }
    }

    public class TimePicker : FrameLayout
    {
        public TimePicker(Context context) : base(context) { }
        public int Hour { get; set; }
        public int Minute { get; set; }
        public bool Is24HourView { get; private set; }
        public void SetIs24HourView(bool is24) => Is24HourView = is24;
        internal override string DescribeText() => $"\"{Hour:00}:{Minute:00}\"";
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
        /// <summary>
        /// Progress is stored unclamped in this base class; Android's ProgressBar.setProgress
        /// clamps it to the bar's range up to Max.
        /// </summary>
        public virtual int Progress { get; set; }
        public int Max { get; set; } = 100;
    }

    public class SeekBar : ProgressBar
    {
        int progress;
        IOnSeekBarChangeListener listener;
        public SeekBar(Context context) : base(context) { }

        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;
        public event EventHandler<StartTrackingTouchEventArgs> StartTrackingTouch;
        public event EventHandler<StopTrackingTouchEventArgs> StopTrackingTouch;
        public override int Progress { get => progress; set => SetProgress(value, false); }
        public void SetOnSeekBarChangeListener(IOnSeekBarChangeListener l) => listener = l;

        void SetProgress(int value, bool fromUser)
        {
            value = Math.Max(0, Math.Min(Max, value));
            if (value == progress) return;
            progress = value;
            listener?.OnProgressChanged(this, value, fromUser);
            ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(this, value, fromUser));
        }

        /// <summary>The user drags the thumb to this value.</summary>
        internal void SetProgressFromUser(int value)
        {
            listener?.OnStartTrackingTouch(this);
            StartTrackingTouch?.Invoke(this, new StartTrackingTouchEventArgs(this));
            SetProgress(value, true);
            listener?.OnStopTrackingTouch(this);
            StopTrackingTouch?.Invoke(this, new StopTrackingTouchEventArgs(this));
        }
        internal override string DescribeText() => $"{Progress}/{Max}";

        public interface IOnSeekBarChangeListener
        {
            void OnProgressChanged(SeekBar seekBar, int progress, bool fromUser);
            void OnStartTrackingTouch(SeekBar seekBar);
            void OnStopTrackingTouch(SeekBar seekBar);
        }
        public class ProgressChangedEventArgs : EventArgs
        {
            public ProgressChangedEventArgs(SeekBar seekBar, int progress, bool fromUser) { SeekBar = seekBar; Progress = progress; FromUser = fromUser; }
            public SeekBar SeekBar { get; }
            public int Progress { get; }
            public bool FromUser { get; }
        }
        public class StartTrackingTouchEventArgs : EventArgs { public StartTrackingTouchEventArgs(SeekBar s) { SeekBar = s; } public SeekBar SeekBar { get; } }
        public class StopTrackingTouchEventArgs : EventArgs { public StopTrackingTouchEventArgs(SeekBar s) { SeekBar = s; } public SeekBar SeekBar { get; } }
    }

    public class RadioGroup : LinearLayout, IPickable
    {
        int checkedId = NoId;
        bool updating;
        public RadioGroup(Context context) : base(context) { }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public override void AddView(View child, int index)
        {
            base.AddView(child, index);
            if (child is RadioButton rb)
            {
                if (rb.Checked) Select(rb, false);
                rb.CheckedChanged += (b, on) => { if (on && !updating) Select((RadioButton)b, true); };
            }
        }

        void Select(RadioButton rb, bool notify)
        {
            updating = true;
            foreach (var other in Children.OfType<RadioButton>().Where(r => r != rb && r.Checked)) other.Checked = false;
            if (!rb.Checked) rb.Checked = true;
            updating = false;
            checkedId = rb.Id;
            if (notify) CheckedChange?.Invoke(this, new CheckedChangeEventArgs(checkedId));
        }

        void IPickable.Pick(string which)
        {
            var radios = Children.OfType<RadioButton>().ToList();
            var rb = radios.FirstOrDefault(r => r.Text == which) ?? (int.TryParse(which, out var i) && i >= 0 && i < radios.Count ? radios[i] : null)
                     ?? throw new NoSuchRowException($"no radio button '{which}'");
            rb.Tap();
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(int checkedId) { CheckedId = checkedId; }
            public int CheckedId { get; }
        }
    }

    public class VideoView : View
    {
        public VideoView(Context context) : base(context) { }
        public string VideoSource { get; private set; }
        public bool IsPlaying { get; private set; }
        public void SetVideoURI(Net.Uri uri) => VideoSource = uri?.ToString();
        /// <summary>
        /// Start only sets IsPlaying and adds the source to Host.Played; no video plays.
        /// </summary>
        public void Start()
        {
            IsPlaying = true;
            lock (Host.Played) Host.Played.Add(VideoSource);
        }
        internal override string DescribeText() => VideoSource == null ? null : $"(video {VideoSource}{(IsPlaying ? ", playing" : "")})";
    }

    /// <summary>A popup shown as a dialog would be: open while showing, its content view readable and clickable.</summary>
    public class PopupWindow : Java.Lang.Object
    {
        /// <summary>
        /// Width and height are ignored, as are the offsets given to ShowAsDropDown below.
        /// </summary>
        public PopupWindow(View contentView, int width, int height) { ContentView = contentView; }
        public View ContentView { get; set; }
        public bool OutsideTouchable { get; set; }
        public event EventHandler DismissEvent;
        internal Activity Owner { get; private set; }
        public void ShowAsDropDown(View anchor) { Owner = anchor?.Context as Activity; Host.AddDialog(this); }
        public void ShowAsDropDown(View anchor, int xoff, int yoff) => ShowAsDropDown(anchor);
        public void Dismiss()
        {
            if (!Host.IsOpen(this)) return;
            Host.RemoveDialog(this);
            DismissEvent?.Invoke(this, EventArgs.Empty);
        }
    }

    // ---- adapters -----------------------------------------------------------------------------------

    public interface IAdapter
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
        void RegisterDataSetObserver(Database.DataSetObserver observer);
        void UnregisterDataSetObserver(Database.DataSetObserver observer);
    }
    public interface IListAdapter : IAdapter
    {
    }
    public interface ISpinnerAdapter : IAdapter
    {
        View GetDropDownView(int position, View convertView, ViewGroup parent);
    }
    public interface IFilterable { Filter Filter { get; } }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        readonly List<Database.DataSetObserver> observers = new List<Database.DataSetObserver>();
        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
        public virtual View GetDropDownView(int position, View convertView, ViewGroup parent) => GetView(position, convertView, parent);
        public virtual void RegisterDataSetObserver(Database.DataSetObserver observer) => observers.Add(observer);
        public virtual void UnregisterDataSetObserver(Database.DataSetObserver observer) => observers.Remove(observer);
        public virtual void NotifyDataSetChanged() { foreach (var o in observers.ToList()) o.OnChanged(); }
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
        public override Java.Lang.Object GetItem(int position) => Java.Lang.Object.Wrap(this[position]);
    }

    public abstract class Filter : Java.Lang.Object
    {
        /// <summary>
        /// Filtering runs at once on the caller's thread and notifies observers before returning,
        /// whereas Android's Filter.filter works on a background thread and publishes results later
        /// on the UI thread.
        /// </summary>
        public void InvokeFilter(string constraint) => Apply(constraint);
        internal abstract void Apply(string constraint);
    }

    /// <summary>Rows made by inflating a layout and putting each item's text in its TextView.</summary>
    public class ArrayAdapter : BaseAdapter, IFilterable
    {
        internal readonly List<object> all = new List<object>();
        internal List<object> shown;
        readonly Context context;
        readonly int resource, textViewId;
        int dropDownResource;
        Filter filter;

        public ArrayAdapter(Context context, int resource, IList objects) : this(context, resource, 0, (IEnumerable)objects) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId, IList objects) : this(context, resource, textViewResourceId, (IEnumerable)objects) { }
        internal ArrayAdapter(Context context, int resource, int textViewResourceId, IEnumerable objects)
        {
            this.context = context; this.resource = resource; textViewId = textViewResourceId; dropDownResource = resource;
            if (objects != null) foreach (var o in objects) all.Add(o);
        }

        internal IList<object> Items => shown ?? all;
        public override int Count => Items.Count;
        public override Java.Lang.Object GetItem(int position) => Java.Lang.Object.Wrap(Items[position]);
        public override long GetItemId(int position) => position;
        public void SetDropDownViewResource(int resource) => dropDownResource = resource;
        public Filter Filter => filter ??= new ArrayFilter(this);

        public override View GetView(int position, View convertView, ViewGroup parent) => Row(position, convertView, parent, resource);
        public override View GetDropDownView(int position, View convertView, ViewGroup parent) => Row(position, convertView, parent, dropDownResource);

        View Row(int position, View convertView, ViewGroup parent, int layout)
        {
            var view = convertView ?? new LayoutInflater(context).Inflate(layout, parent, false);
            var text = textViewId == 0 ? view as TextView : view.FindViewById<TextView>(textViewId);
            // Android throws IllegalStateException here; this stub throws the base
            // RuntimeException.
            if (text == null) throw new Java.Lang.RuntimeException("ArrayAdapter requires the resource ID to be a TextView");
            var item = Items[position];
            if (item is Java.Lang.ICharSequence cs) text.TextFormatted = cs; else text.Text = item?.ToString();
            return view;
        }

        /// <summary>ArrayAdapter's filter: items whose text, or one of whose words, starts with the constraint.</summary>
        sealed class ArrayFilter : Filter
        {
            readonly ArrayAdapter a;
            public ArrayFilter(ArrayAdapter a) { this.a = a; }
            internal override void Apply(string constraint)
            {
                if (string.IsNullOrEmpty(constraint)) a.shown = null;
                else
                {
                    var prefix = constraint.ToLowerInvariant();
                    a.shown = a.all.Where(o =>
                    {
                        var s = (o?.ToString() ?? "").ToLowerInvariant();
                        return s.StartsWith(prefix) || s.Split(' ').Any(w => w.StartsWith(prefix));
                    }).ToList();
                }
                ((BaseAdapter)a).NotifyDataSetChanged();
            }
        }
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int resource, IList<T> objects) : base(context, resource, 0, (IEnumerable)objects) { }
        public ArrayAdapter(Context context, int resource, T[] objects) : base(context, resource, 0, (IEnumerable)objects) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId, IList<T> objects) : base(context, resource, textViewResourceId, (IEnumerable)objects) { }
    }

    // ---- adapter views -------------------------------------------------------------------------------

    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context) { }
        public const int InvalidPosition = -1;

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemLongClickEventArgs> ItemLongClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;
        public event EventHandler<NothingSelectedEventArgs> NothingSelected;
        public IOnItemClickListener OnItemClickListener { get; set; }
        public IOnItemLongClickListener OnItemLongClickListener { get; set; }
        public IOnItemSelectedListener OnItemSelectedListener { get; set; }

        public View EmptyView { get; set; }

        internal bool RaiseItemClick(View row, int position, long id)
        {
            bool any = false;
            if (OnItemClickListener != null) { OnItemClickListener.OnItemClick(this, row, position, id); any = true; }
            if (ItemClick != null) { ItemClick(this, new ItemClickEventArgs(this, row, position, id)); any = true; }
            return any;
        }
        internal bool RaiseItemLongClick(View row, int position, long id)
        {
            if (OnItemLongClickListener != null && OnItemLongClickListener.OnItemLongClick(this, row, position, id)) return true;
            if (ItemLongClick == null) return false;
            var e = new ItemLongClickEventArgs(true, this, row, position, id);
            ItemLongClick(this, e);
            return e.Handled;
        }
        internal void RaiseItemSelected(View view, int position, long id)
        {
            OnItemSelectedListener?.OnItemSelected(this, view, position, id);
            ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, view, position, id));
        }
        internal void RaiseNothingSelected()
        {
            OnItemSelectedListener?.OnNothingSelected(this);
            NothingSelected?.Invoke(this, new NothingSelectedEventArgs(this));
        }

        internal static int RowIndex(IList<View> rows, string which, Func<int, string> itemText)
        {
            for (int i = 0; i < rows.Count; i++)
                if (Host.RowTexts(rows[i]).Contains(which) || string.Join(" | ", Host.RowTexts(rows[i])) == which) return i;
            if (itemText != null)
                for (int i = 0; i < rows.Count; i++) if (itemText(i) == which) return i;
            if (int.TryParse(which, out var n) && n >= 0 && n < rows.Count) return n;
            throw new NoSuchRowException($"no row '{which}' (there are {rows.Count} rows)");
        }

        public interface IOnItemClickListener { void OnItemClick(AdapterView parent, View view, int position, long id); }
        public interface IOnItemLongClickListener { bool OnItemLongClick(AdapterView parent, View view, int position, long id); }
        public interface IOnItemSelectedListener
        {
            void OnItemSelected(AdapterView parent, View view, int position, long id);
            void OnNothingSelected(AdapterView parent);
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
        public class ItemLongClickEventArgs : EventArgs
        {
            public ItemLongClickEventArgs(bool handled, AdapterView parent, View view, int position, long id) { Handled = handled; Parent = parent; View = view; Position = position; Id = id; }
            public bool Handled { get; set; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
        public class NothingSelectedEventArgs : EventArgs
        {
            public NothingSelectedEventArgs(AdapterView parent) { Parent = parent; }
            public AdapterView Parent { get; }
        }
    }

    /// <summary>Runs an adapter: asks it for a view per row when set and after NotifyDataSetChanged (once per UI turn).</summary>
    internal sealed class AdapterObserver : Database.DataSetObserver
    {
        readonly Action changed;
        bool queued;
        public AdapterObserver(Action changed) { this.changed = changed; }
        public override void OnChanged() => Queue();
        internal void Queue()
        {
            if (queued) return;
            queued = true;
            UiContext.Instance.Post(_ => { queued = false; changed(); }, null);
        }
    }

    /// <summary>ListView and GridView: every row is a child view made by the adapter; headers and footers count as rows.</summary>
    public abstract class AbsListView : AdapterView, IPickable
    {
        readonly List<View> headers = new List<View>(), footers = new List<View>(), rows = new List<View>();
        IListAdapter adapter;
        AdapterObserver observer;
        readonly HashSet<int> checkedPositions = new HashSet<int>();

        protected AbsListView(Context context) : base(context) { }

        public IListAdapter Adapter
        {
            get => adapter;
            set
            {
                if (adapter != null && observer != null) adapter.UnregisterDataSetObserver(observer);
                adapter = value;
                observer = new AdapterObserver(Layout);
                adapter?.RegisterDataSetObserver(observer);
                observer.Queue();
            }
        }
        public ChoiceMode ChoiceMode { get; set; }
        /// <summary>The row last clicked (rows are not selected by keys here).</summary>
        public View SelectedView => lastClicked;
        View lastClicked;
        public bool IsItemChecked(int position) => checkedPositions.Contains(position);
        public void SetItemChecked(int position, bool value)
        {
            if (ChoiceMode == ChoiceMode.Single) checkedPositions.Clear();
            if (value) checkedPositions.Add(position); else checkedPositions.Remove(position);
        }
        /// <summary>
        /// Empty body here and in ListView; Android scrolls the list so that the position is shown.
        /// </summary>
        public virtual void SetSelection(int position) { }
        public void InvalidateViews() => observer?.Queue();

        public void AddHeaderView(View v) => AddHeaderView(v, null, true);
        public void AddHeaderView(View v, Java.Lang.Object data, bool isSelectable) { headers.Add(v); observer?.Queue(); if (observer == null) Layout(); }
        public void AddFooterView(View v) => AddFooterView(v, null, true);
        public void AddFooterView(View v, Java.Lang.Object data, bool isSelectable) { footers.Add(v); observer?.Queue(); if (observer == null) Layout(); }

        /// <summary>The rows in click positions: headers, the adapter's rows, footers.</summary>
        internal List<View> RowViews() => headers.Concat(rows).Concat(footers).ToList();

        /// <summary>
        /// Every adapter row is built and added as a child at each layout, with convertView always
        /// null, whereas Android builds only the visible rows and passes recycled views back as
        /// convertView.
        /// </summary>
        void Layout()
        {
            RemoveAllViews();
            rows.Clear();
            var count = adapter?.Count ?? 0;
            for (int i = 0; i < count; i++)
            {
                View row = null;
                var pos = i;
                Host.Safe(() => row = adapter.GetView(pos, null, this));
                if (row == null) row = new View(Context);
                if (row.Parent is ViewGroup p) p.RemoveView(row);
                rows.Add(row);
            }
            foreach (var v in RowViews())
            {
                if (v.Parent is ViewGroup p && p != this) p.RemoveView(v);
                if (v.Parent == null) AddView(v);
            }
            if (EmptyView != null) EmptyView.Visibility = count == 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        internal void ClickRow(int position)
        {
            var all = RowViews();
            var row = all[position];
            long id = position >= headers.Count && position < headers.Count + rows.Count ? adapter.GetItemId(position - headers.Count) : -1;
            if (ChoiceMode != ChoiceMode.None) SetItemChecked(position, ChoiceMode == ChoiceMode.Single || !IsItemChecked(position));
            lastClicked = row;
            RaiseItemClick(row, position, id);
        }

        int Find(string which) => RowIndex(RowViews(), which, i => i >= headers.Count && i < headers.Count + rows.Count ? adapter.GetItem(i - headers.Count)?.ToString() : null);

        void IPickable.Pick(string which) => ClickRow(Find(which));

        internal void LongClickRow(string which)
        {
            var position = Find(which);
            var all = RowViews();
            long id = position >= headers.Count && position < headers.Count + rows.Count ? adapter.GetItemId(position - headers.Count) : -1;
            RaiseItemLongClick(all[position], position, id);
        }

        internal override string DescribeText() => $"({RowViews().Count} rows)";

        internal override void FinishInflate(XElement e)
        {
            var entries = AppResources.ResolveArray((string)e.Attribute(AppResources.AndroidNs + "entries"));
            if (entries != null) Adapter = new ArrayAdapter<string>(Context, Android.Resource.Layout.SimpleListItem1, entries);
        }
    }

    public class ListView : AbsListView
    {
        public ListView(Context context) : base(context) { }
        public override void SetSelection(int position) { }
    }

    public class GridView : AbsListView
    {
        public GridView(Context context) : base(context) { }
        public int NumColumns { get; set; } = 1;
        internal override void FinishInflate(XElement e)
        {
            base.FinishInflate(e);
            if (int.TryParse((string)e.Attribute(AppResources.AndroidNs + "numColumns"), out var n)) NumColumns = n;
        }
    }

    /// <summary>A spinner: its child is the selected row (GetView); the dropdown rows (GetDropDownView) are kept for Describe and Pick.
    /// ItemSelected fires, as Android does at layout, whenever the selection differs from the last one notified.</summary>
    public class Spinner : AdapterView, IPickable
    {
        ISpinnerAdapter adapter;
        AdapterObserver observer;
        int selected = InvalidPosition, notified = InvalidPosition;
        readonly List<View> dropRows = new List<View>();

        public Spinner(Context context) : base(context) { }

        public ISpinnerAdapter Adapter
        {
            get => adapter;
            set
            {
                if (adapter != null && observer != null) adapter.UnregisterDataSetObserver(observer);
                adapter = value;
                observer = new AdapterObserver(Layout);
                adapter?.RegisterDataSetObserver(observer);
                selected = (adapter?.Count ?? 0) > 0 ? 0 : InvalidPosition;
                notified = InvalidPosition;
                observer.Queue();
            }
        }
        public int SelectedItemPosition => selected;
        public Java.Lang.Object SelectedItem => selected >= 0 && adapter != null && selected < adapter.Count ? adapter.GetItem(selected) : null;
        public View SelectedView => Children.FirstOrDefault();
        public void SetSelection(int position) => SetSelection(position, false);
        /// <summary>
        /// The animate flag is ignored.
        /// </summary>
        public void SetSelection(int position, bool animate)
        {
            selected = position;
            observer?.Queue();
        }

        void Layout()
        {
            var count = adapter?.Count ?? 0;
            if (selected >= count) selected = count - 1;
            if (selected < 0 && count > 0 && notified == InvalidPosition) selected = 0;
            RemoveAllViews();
            dropRows.Clear();
            if (adapter != null && selected >= 0)
            {
                View v = null;
                Host.Safe(() => v = adapter.GetView(selected, null, this));
                if (v != null) { if (v.Parent is ViewGroup p) p.RemoveView(v); AddView(v); }
            }
            for (int i = 0; i < count; i++)
            {
                View d = null;
                var pos = i;
                Host.Safe(() => d = adapter.GetDropDownView(pos, null, this));
                dropRows.Add(d ?? new View(Context));
            }
            if (selected != notified)
            {
                notified = selected;
                if (selected >= 0) RaiseItemSelected(SelectedView, selected, adapter.GetItemId(selected));
                else RaiseNothingSelected();
            }
        }

        void IPickable.Pick(string which)
        {
            if (!Enabled) throw new InvalidOperationException("the spinner is disabled");
            var i = RowIndex(dropRows, which, n => adapter.GetItem(n)?.ToString());
            selected = i;
            Layout();
        }

        internal override string DescribeText()
        {
            var shown = SelectedView == null ? null : string.Join(" | ", Host.RowTexts(SelectedView));
            return shown == null ? "(nothing selected)" : "\"" + shown + "\"";
        }

        internal void DescribeRows(StringBuilder sb, int depth)
        {
            for (int i = 0; i < dropRows.Count; i++)
                sb.Append(' ', depth * 2 + 2).Append(i == selected ? "(*) " : "( ) ").Append(i).Append(": ").AppendLine(string.Join(" | ", Host.RowTexts(dropRows[i])));
        }

        internal override void FinishInflate(XElement e)
        {
            var entries = AppResources.ResolveArray((string)e.Attribute(AppResources.AndroidNs + "entries"));
            if (entries != null) Adapter = new ArrayAdapter<string>(Context, Android.Resource.Layout.SimpleSpinnerItem, entries);
        }
    }

    /// <summary>An EditText with suggestions: typing filters its adapter (when filterable); Pick takes a suggestion.</summary>
    public class AutoCompleteTextView : EditText, IPickable
    {
        IListAdapter adapter;
        AdapterObserver observer;
        readonly List<View> rows = new List<View>();
        bool dropDownShown;

        public AutoCompleteTextView(Context context) : base(context) { TextChanged += (s, e) => Refilter(); }

        public event EventHandler<AdapterView.ItemClickEventArgs> ItemClick;
        public AdapterView.IOnItemClickListener OnItemClickListener { get; set; }
        public int Threshold { get; set; } = 2;
        public bool IsPopupShowing => dropDownShown && rows.Count > 0;
        public IListAdapter Adapter
        {
            get => adapter;
            set
            {
                if (adapter != null && observer != null) adapter.UnregisterDataSetObserver(observer);
                adapter = value;
                observer = new AdapterObserver(Layout);
                adapter?.RegisterDataSetObserver(observer);
            }
        }

        void Refilter()
        {
            if (adapter == null) return;
            if (Text.Length >= Threshold)
            {
                dropDownShown = true;
                // As with ArrayAdapter's filter, a filterable adapter is filtered synchronously
                // here, not on a background thread as on Android.
                if (adapter is IFilterable f) f.Filter.InvokeFilter(Text); else observer.Queue();
            }
            else dropDownShown = false;
        }

        void Layout()
        {
            rows.Clear();
            if (adapter == null) return;
            for (int i = 0; i < adapter.Count; i++)
            {
                View row = null;
                var pos = i;
                // Suggestion rows get a null parent here, while Android's dropdown passes its list
                // view as the parent.
                Host.Safe(() => row = adapter is ISpinnerAdapter s ? s.GetDropDownView(pos, null, null) : adapter.GetView(pos, null, null));
                rows.Add(row ?? new View(Context));
            }
        }

        void IPickable.Pick(string which)
        {
            Layout();
            var i = AdapterView.RowIndex(rows, which, n => adapter.GetItem(n)?.ToString());
            var item = adapter.GetItem(i);
            var row = rows[i];
            var id = adapter.GetItemId(i);
            Text = item?.ToString();
            dropDownShown = false;
            OnItemClickListener?.OnItemClick(null, row, i, id);
            ItemClick?.Invoke(this, new AdapterView.ItemClickEventArgs(null, row, i, id));
        }

        internal void DescribeRows(StringBuilder sb, int depth)
        {
            if (!IsPopupShowing) return;
            for (int i = 0; i < rows.Count; i++)
                sb.Append(' ', depth * 2 + 2).Append("suggestion ").Append(i).Append(": ").AppendLine(string.Join(" | ", Host.RowTexts(rows[i])));
        }
    }
}
