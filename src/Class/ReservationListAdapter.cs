/*
 * Binds reservation records to rows holding one long sentence that states the reservation date,
 * time, hospital, clinic, physician and appointment number, with the words that follow an
 * apostrophe coloured blue.
 */
using Android.App;
using Android.Content;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using NobatWcfService;
using System.Collections.Generic;
using Android.Graphics;
using Android.Text;
using Color = Android.Graphics.Color;
namespace Jalbero.Apk.NobatDarman.Class
{
    public class ReservationListAdapter : BaseAdapter<ReservationInfo>
    {
        List<ReservationInfo> items;
        Activity context;
        private ReservationInfo item;
        private string _typ;
        public ReservationListAdapter(Activity context, List<ReservationInfo> items)
            : base()
        {
            this.context = context;
            this.items = items;
        }
        public override long GetItemId(int position)
        {
            return position;
        }

        public override  View GetView(int position, View convertView, ViewGroup parent)
        {
            item = items[position];
            var view = convertView;
            if (view == null)
                view = context.LayoutInflater.Inflate(Resource.Layout.reservationlist_custom_view, null);

            TextView title = view.FindViewById<TextView>(Resource.Id.ReservationdbTxtviewrow_con);
            Button ntxAtndOrCncRowTxt = view.FindViewById<Button>(Resource.Id.ntxAtndOrCncRowTxt); 
            // An apostrophe placed before the date, the time and the appointment number marks the
            // words to highlight, and it stays visible in the shown text.
            string newreseved = "شما در تاریخ '" + item.reservDate + " در ساعت '" + item.reservTime  + " در  " + item.hospitalName + " در  " + item.clinicName + " وقت رزرو نموده اید پزشک شما  " + item.phyNm + " می باشد وشماره نوبت شما  '" + item.AppNumber + " می باشد.";
            var colour = new ForegroundColorSpan(Color.BlueViolet);
            var wordToSpan = new SpannableString(newreseved);
            // i tracks each word's start offset in the sentence, with every word adding its length
            // plus one for the space it was split on. Double spaces produce empty words that still
            // add one, which keeps the offsets aligned: the words "ab", "" and "'c" start at 0, 3
            // and 4, so characters 4 to 6 are coloured. Only the first word of a value containing
            // spaces is coloured.
            var words = newreseved.Split(' ');
            int i = 0;
            foreach (var word in words)
            {
                if (word.StartsWith("'"))
                {
                    wordToSpan.SetSpan(new ForegroundColorSpan(Color.Blue), i, i + word.Length, (SpanTypes)0);
                }
                i = i + word.Length + 1;
            }

            title.SetText(wordToSpan,TextView.BufferType.Spannable);

            return view;
        }

        public override ReservationInfo this[int position] { get { return items[position]; } }
        public override int Count { get { return items.Count; } }

    }
}
