// Stand-in for Mono.Android (Xamarin.Android): Android.App dialogs (Dialog, AlertDialog, ProgressDialog, TimePickerDialog), recorded while shown
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.App
{

    /// <summary>
    /// Imitates Android.App dialogs without drawing anything. Show records the dialog with Host,
    /// and Dismiss or Cancel removes it on the UI context. Host presses buttons, goes back and
    /// dismisses through DialogControl.
    /// </summary>
    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        internal Runtime.FragmentCore ownerFragment;
        internal View content;
        internal bool cancelable = true;
        readonly Context context;
        Window window;

        public Dialog(Context context) { this.context = context; }

        internal Activity Owner => context as Activity ?? ownerFragment?.host;
        public Window Window => window ??= new Window();
        public string TitleText { get; private set; }

        public event EventHandler DismissEvent;
        public event EventHandler CancelEvent;
        public event EventHandler ShowEvent;

        public virtual void SetTitle(string title) => TitleText = title;
        public void SetContentView(View view) => content = view;
        public void SetCancelable(bool flag) => cancelable = flag;

        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState) { }
        bool created;

        public virtual void Show()
        {
            if (ownerFragment != null) return;
            if (!created) { created = true; Host.Safe(() => OnCreate(null)); }
            if (Host.IsOpen(this)) return;
            Host.AddDialog(this);
            ShowEvent?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Hide() => Host.RemoveDialog(this);

        public virtual void Dismiss() => UiContext.Run(() =>
        {
            if (ownerFragment != null) { ownerFragment.DismissCore(); return; }
            if (!Host.IsOpen(this)) return;
            Host.RemoveDialog(this);
            DismissEvent?.Invoke(this, EventArgs.Empty);
        });

        public virtual void Cancel() => UiContext.Run(() =>
        {
            if (ownerFragment != null) { ownerFragment.CancelCore(); return; }
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        });

        /// <summary>Closed by its DialogFragment: no events of its own.</summary>
        internal void CloseSilently() => Host.RemoveDialog(this);

        internal virtual string Header()
        {
            var sb = new StringBuilder(GetType().Name);
            if (!string.IsNullOrEmpty(TitleText)) sb.Append(" title=\"").Append(TitleText).Append('"');
            if (!cancelable) sb.Append(" (not cancelable)");
            return sb.ToString();
        }
    }

    public class AlertDialog : Dialog
    {
        internal string message;
        internal readonly Dictionary<int, (string text, Action<IDialogInterface, int> onClick)> buttons = new Dictionary<int, (string, Action<IDialogInterface, int>)>();

        protected AlertDialog(Context context) : base(context) { }

        public void SetMessage(string message) => this.message = message;

        /// <summary>A button pressed by the user: its handler, then the dialog closes.</summary>
        internal void Press(int which)
        {
            if (!buttons.TryGetValue(which, out var button)) throw new InvalidOperationException("the dialog has no such button");
            Host.Safe(() => button.onClick?.Invoke(this, which));
            Dismiss();
        }

        internal override string Header()
        {
            var sb = new StringBuilder(base.Header());
            if (!string.IsNullOrEmpty(message)) sb.Append(" message=\"").Append(message).Append('"');
            foreach (var kv in buttons.OrderBy(b => b.Key == -1 ? 0 : b.Key == -3 ? 1 : 2))
                sb.Append(" [").Append(kv.Key == -1 ? "positive" : kv.Key == -2 ? "negative" : "neutral").Append(": ").Append(kv.Value.text).Append(']');
            return sb.ToString();
        }

        public class Builder : Java.Lang.Object
        {
            readonly Context context;
            string title, message;
            View view;
            bool cancelable = true;
            readonly Dictionary<int, (string, Action<IDialogInterface, int>)> buttons = new Dictionary<int, (string, Action<IDialogInterface, int>)>();

            public Builder(Context context) { this.context = context; }

            public Builder SetTitle(string title) { this.title = title; return this; }
            public Builder SetMessage(string message) { this.message = message; return this; }
            /// <summary>
            /// The icon id is ignored and no icon is kept, unlike Android, where the dialog shows
            /// it.
            /// </summary>
            public Builder SetIcon(int iconId) => this;
            public Builder SetView(View view) { this.view = view; return this; }
            public Builder SetCancelable(bool cancelable) { this.cancelable = cancelable; return this; }

            Builder Button(int which, string text, EventHandler<DialogClickEventArgs> handler)
            {
                buttons[which] = (text, (d, w) => handler?.Invoke(d, new DialogClickEventArgs(w)));
                return this;
            }
            Builder Button(int which, string text, IDialogInterfaceOnClickListener listener)
            {
                buttons[which] = (text, (d, w) => listener?.OnClick(d, w));
                return this;
            }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(-1, text, handler);
            public Builder SetPositiveButton(string text, IDialogInterfaceOnClickListener listener) => Button(-1, text, listener);
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(-2, text, handler);

            public AlertDialog Create()
            {
                var d = new AlertDialog(context) { message = message };
                d.SetTitle(title);
                d.content = view;
                d.cancelable = cancelable;
                foreach (var kv in buttons) d.buttons[kv.Key] = kv.Value;
                return d;
            }

            public AlertDialog Show()
            {
                var d = Create();
                d.Show();
                return d;
            }
        }
    }

    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context) { }
        public bool Indeterminate { get; set; } = true;
        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate) => Show(context, title, message, indeterminate, false);
        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate, bool cancelable)
        {
            var d = new ProgressDialog(context) { Indeterminate = indeterminate };
            d.SetTitle(title);
            d.SetMessage(message);
            d.SetCancelable(cancelable);
            d.Show();
            return d;
        }
    }

    public class TimePickerDialog : AlertDialog
    {
        public interface IOnTimeSetListener { void OnTimeSet(TimePicker view, int hourOfDay, int minute); }

        readonly TimePicker picker;
        public TimePickerDialog(Context context, IOnTimeSetListener listener, int hourOfDay, int minute, bool is24HourView)
            : this(context, hourOfDay, minute, is24HourView, (p, h, m) => listener?.OnTimeSet(p, h, m)) { }

        TimePickerDialog(Context context, int hour, int minute, bool is24, Action<TimePicker, int, int> set) : base(context)
        {
            picker = new TimePicker(context) { Hour = hour, Minute = minute };
            picker.SetIs24HourView(is24);
            content = picker;
            // The button labels are the fixed English words OK and Cancel, where Android uses the
            // system's localized strings.
            buttons[-1] = ("OK", (d, w) => set(picker, picker.Hour, picker.Minute));
            buttons[-2] = ("Cancel", null);
        }
    }

    /// <summary>What Host does with whatever is open as a dialog: a Dialog or a dialog fragment.</summary>
    internal static class DialogControl
    {
        internal static View ContentOf(object d) => d switch
        {
            Runtime.FragmentCore f => f.view ?? f.dialog?.content,
            Dialog dlg => dlg.content,
            PopupWindow p => p.ContentView,
            _ => null,
        };

        internal static Activity OwnerOf(object d) => d switch
        {
            Runtime.FragmentCore f => f.host,
            Dialog dlg => dlg.Owner,
            PopupWindow p => p.Owner,
            _ => null,
        };

        internal static string Header(object d)
        {
            if (d is Runtime.FragmentCore f)
                return f.GetType().Name + (f.dialog != null && f.dialog.GetType() != typeof(Dialog) ? " with " + f.dialog.Header() : "")
                       + (f.CancelableCore ? "" : " (not cancelable)");
            if (d is PopupWindow) return "PopupWindow";
            return ((Dialog)d).Header();
        }

        internal static void Dismiss(object d)
        {
            if (d is Runtime.FragmentCore f) f.DismissCore();
            else if (d is PopupWindow p) p.Dismiss();
            else ((Dialog)d).Dismiss();
        }

        internal static void Back(object d)
        {
            if (d is Runtime.FragmentCore f) { f.CancelCore(); return; }
            if (d is PopupWindow p) { p.Dismiss(); return; }
            var dlg = (Dialog)d;
            if (dlg.cancelable) dlg.Cancel();
        }

        internal static void Press(object d, string which)
        {
            var alert = d as AlertDialog ?? (d as Runtime.FragmentCore)?.dialog as AlertDialog
                        ?? throw new InvalidOperationException(Header(d) + " has no buttons");
            switch (which?.ToLowerInvariant())
            {
                case "positive": alert.Press(-1); return;
                case "negative": alert.Press(-2); return;
                case "neutral": alert.Press(-3); return;
            }
            var button = alert.buttons.FirstOrDefault(b => b.Value.text == which);
            if (button.Value.text != null) { alert.Press(button.Key); return; }
            throw new ArgumentException($"no button '{which}' on {Header(d)}");
        }
    }
}
