// Stand-in for Mono.Android (Xamarin.Android): Android.Text, Android.Text.Method, Android.Text.Style, Android.Text.Format, Android.Text.Util
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        ClassNumber = 2, NumberFlagDecimal = 8192,
    }

    [Flags] public enum SpanTypes { }
    [Flags] public enum FromHtmlOptions { ModeLegacy = 0 }

    public interface ISpanned : Java.Lang.ICharSequence { }
    public interface ISpannable : ISpanned { void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags); }
    public interface IEditable : ISpannable { }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int beforeCount, int afterCount) { Text = text; Start = start; BeforeCount = beforeCount; AfterCount = afterCount; }
        public IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }

    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable) { Editable = editable; }
        public IEditable Editable { get; }
    }

    /// <summary>Text with spans: the spans are kept but only links matter (a tap on a link opens it).</summary>
    public class SpannedString : Java.Lang.Object, ISpannable, IEditable
    {
        protected string text;
        internal readonly List<string> Urls = new List<string>();
        internal readonly List<(Java.Lang.Object what, int start, int end)> Spans = new List<(Java.Lang.Object, int, int)>();
        public SpannedString(string text) { this.text = text ?? ""; }
        public SpannedString(Java.Lang.ICharSequence source) : this(source?.ToString())
        {
            if (source is SpannedString s) { Urls.AddRange(s.Urls); Spans.AddRange(s.Spans); }
        }
        /// <summary>
        /// Spans are stored without checking start and end, unlike Android, which throws for a
        /// range outside the text.
        /// </summary>
        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags) => Spans.Add((what, start, end));
        public override string ToString() => text;
        public IEnumerator<char> GetEnumerator() => text.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => text.GetEnumerator();
    }

    public class SpannableString : SpannedString
    {
        public SpannableString(string text) : base(text) { }
    }

    public class SpannableStringBuilder : SpannedString
    {
        public SpannableStringBuilder() : base("") { }
        public SpannableStringBuilder(string text) : base(text) { }
        public SpannableStringBuilder(Java.Lang.ICharSequence text) : base(text) { }
        public SpannableStringBuilder(Java.Lang.ICharSequence text, int start, int end) : base(text?.ToString().Substring(start, end - start)) { }
        public SpannableStringBuilder Append(Java.Lang.ICharSequence s)
        {
            // Only the appended text's links are carried over, not its spans, unlike Android,
            // whose builder keeps the spans.
            if (s is SpannedString sp) Urls.AddRange(sp.Urls);
            text += s?.ToString();
            return this;
        }
    }

    public static class Html
    {
        /// <summary>The text of the HTML (tags dropped, &lt;br&gt; and &lt;p&gt; as new lines, entities decoded), its links kept.</summary>
        public static ISpanned FromHtml(string source) => FromHtml(source, FromHtmlOptions.ModeLegacy);
        public static ISpanned FromHtml(string source, FromHtmlOptions flags)
        {
            source ??= "";
            var s = Regex.Replace(source, @"<\s*br\s*/?\s*>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"</\s*(p|div|h\d)\s*>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<[^>]+>", "");
            var result = new SpannedString(WebUtility.HtmlDecode(s).Trim('\n'));
            foreach (Match m in Regex.Matches(source, "<a[^>]*href\\s*=\\s*[\"']([^\"']*)[\"']", RegexOptions.IgnoreCase))
                result.Urls.Add(WebUtility.HtmlDecode(m.Groups[1].Value));
            return result;
        }
    }

    public static class TextUtils
    {
        public static Java.Lang.ICharSequence ConcatFormatted(params Java.Lang.ICharSequence[] text)
        {
            var b = new SpannableStringBuilder();
            foreach (var t in text) b.Append(t);
            return b;
        }
    }
}

namespace Android.Text.Method
{
    public interface IMovementMethod { }

    public class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        public static IMovementMethod Instance { get; } = new LinkMovementMethod();
    }

    public class ScrollingMovementMethod : Java.Lang.Object, IMovementMethod
    {
    }

}

namespace Android.Text.Style
{
    public class CharacterStyle : Java.Lang.Object { }
    public class ForegroundColorSpan : CharacterStyle
    {
        public ForegroundColorSpan(Graphics.Color color) { ForegroundColor = color; }
        public Graphics.Color ForegroundColor { get; }
    }
}

namespace Android.Text.Format
{
    public static class DateFormat
    {
        /// <summary>
        /// Always true, unlike Android, which follows the user's time setting.
        /// </summary>
        public static bool Is24HourFormat(Content.Context context) => true;
    }
}

namespace Android.Text.Util
{
    public static class Linkify
    {
    }
}
