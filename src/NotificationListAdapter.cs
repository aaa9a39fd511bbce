/*
 * Shows MessageFile entries in NotificationItem rows, with item ids equal to positions; the
 * indexer returns them typed as Message. DeleteFromList and DeleteByItem remove entries from the
 * backing list without notifying the view, so refreshEvents has to be called afterwards. Each row
 * gets a yellow or white background from isCheck. Entries with m equal to 3 get a chat icon and
 * smaller normal text; all others get a message icon and larger bold text. The body is parsed from
 * HTML and cut to 80 characters, and the send time is shown in the Persian calendar.
 */
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Jalbero.Apk.NobatDarman.Class;
using Jalbero.Apk.NobatDarman.DataHelper;
using Jalbero.Apk.NobatDarman.DataModel;
using System.Collections.Generic;
using System.Globalization;

namespace Jalbero.Apk.NobatDarman
{
    public class NotificationListAdapter : BaseAdapter<Message>
    {
        /// <summary>
        /// Stored by reference and handed out by GetItems, so removals here and changes by callers
        /// affect the same list.
        /// </summary>
        private List<MessageFile> items;
        private Android.App.Activity context;
        private MessageFile item;
        public DataBaseHelper db;

        readonly Paginator paginator = new Paginator();
        public NotificationListAdapter(Android.App.Activity context, List<MessageFile> itemsvalue)
        {
            this.context = context;
            this.items = itemsvalue;
        }
        public override Message this[int position]
        {
            get
            {
                return items[position];
            }
        }
        public override int Count
        {
            get
            {
                return items.Count;
            }
        }
        public override long GetItemId(int position)
        {
            return position;
        }
        /// <summary>
        /// Must follow DeleteFromList or DeleteByItem, since neither of them notifies the view.
        /// </summary>
        public void refreshEvents()
        {
            this.NotifyDataSetChanged();
        }

        public void DeleteFromList()
        {
            // Works on a copy, because removing from a List while enumerating it throws
            // InvalidOperationException. Every checked entry is removed.
            List<MessageFile> itemsCopy = new List<MessageFile>();
            foreach (MessageFile message in items)
            {
                itemsCopy.Add(message);
            }
            foreach (var message in itemsCopy)
            {
                if (message.isCheck)
                {
                    items.Remove(message);
                }
            }
        }

        public void DeleteByItem(MessageFile msg)
        {
            // Every entry whose id equals msg.id is removed, so duplicates with that id all go.
            List<MessageFile> itemsCopy = new List<MessageFile>();
            foreach (MessageFile message in items)
            {
                itemsCopy.Add(message);
            }
            foreach (var message in itemsCopy)
            {
                if (message.id == msg.id)
                {
                    items.Remove(message);
                }
            }
        }

        public List<MessageFile> GetItems()
        {
            return items;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            item = items[position];
            View view = convertView;

            if (view == null)
                view = context.LayoutInflater.Inflate(Resource.Layout.NotificationItem, null);
            TextView subject = view.FindViewById<TextView>(Resource.Id.notif_subject);
            subject.Text = item.subject;
            _ = view.FindViewById<TextView>(Resource.Id.notif_id);
            TextView body = view.FindViewById<TextView>(Resource.Id.notif_body);
            ImageView imageView = view.FindViewById<ImageView>(Resource.Id.imageView1);
            // The background is set in both cases, because a recycled row would otherwise keep its
            // previous colour.
            if (item.isCheck)
            {
                view.SetBackgroundColor(Color.Yellow);
            }
            else
            {
                view.SetBackgroundColor(Color.White);
            }
            if (item.m == 3)
                imageView.SetImageResource(Resource.Drawable.chat_contact_icon);
            else
                imageView.SetImageResource(Resource.Drawable.messages_icon);

            // A body longer than 80 characters keeps only its first 80, with formatting spans; for
            // example, a 120-character text shows characters 0–79.
            var text = Android.Text.Html.FromHtml(item.text);
            if (text.ToString().Length > 80)
                body.TextFormatted = new Android.Text.SpannableStringBuilder(text, 0, 80);
            else
                body.TextFormatted = text;
            // No part is zero-padded. For example, year 1402, month 3, day 7 at 9:05 gives
            // "1402/3/7 9:5".
            PersianCalendar pc = new PersianCalendar();
            int year = pc.GetYear(item.sndD);
            int month = pc.GetMonth(item.sndD);
            int day = pc.GetDayOfMonth(item.sndD);
            int hour = pc.GetHour(item.sndD);
            int minute = pc.GetMinute(item.sndD);
            view.FindViewById<TextView>(Resource.Id.notif_date).Text = string.Format("{0}/{1}/{2} {3}:{4}", year, month, day, hour, minute);
            // Size and typeface are set in both branches so recycled rows don't keep the other
            // style.
            if (item.m == 3)
            {
                subject.SetTextSize(Android.Util.ComplexUnitType.Dip, 15);
                body.SetTextSize(Android.Util.ComplexUnitType.Dip, 15);
                subject.SetTypeface(null, Android.Graphics.TypefaceStyle.Normal);
            }
            else
            {
                subject.SetTextSize(Android.Util.ComplexUnitType.Dip, 25);
                body.SetTextSize(Android.Util.ComplexUnitType.Dip, 25);
                subject.SetTypeface(null, Android.Graphics.TypefaceStyle.Bold);
            }
            return view;
        }
    }
}
