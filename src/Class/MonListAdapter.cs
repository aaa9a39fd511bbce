/*
 * DayListAdapter shows a list of strings one per row and marks as selected each row whose text
 * equals the default value given at construction. MonListAdapter only has an empty constructor.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;

namespace Jalbero.Apk.NobatDarman.Class
{
    class MonListAdapter
    {
        public MonListAdapter()
        {
        }
    }

    public class DayListAdapter : BaseAdapter<string>
    {
        List<string> items;
        Activity context;
        /// <summary>
        /// Compared with ordinary string equality, so every row whose text matches is marked, not
        /// just the first.
        /// </summary>
        string dfValue;

        public DayListAdapter(Activity context, List<string> items, string defualtValue)
        {
            this.context = context;
            this.items = items;
            this.dfValue = defualtValue;
        }

        public override string this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            string day = items[position];
            View view = convertView;
            if (view == null)
                view = context.LayoutInflater.Inflate(Resource.Layout.DayListItem, null);

            TextView dayText = view.FindViewById<TextView>(Resource.Id.dayText);
            dayText.Text = day;
            // Non-focusable text keeps the row from taking focus away from the list, so item
            // clicks still reach the ListView.
            dayText.Focusable = false;
            dayText.FocusableInTouchMode = false;
            // Selected is set in both branches because a recycled row keeps the state of the day
            // it showed before.
            if (day == dfValue)
            {
                dayText.Selected = true;
            }
            else
            {
                dayText.Selected = false;
            }
            return view;
        }
    }
}
