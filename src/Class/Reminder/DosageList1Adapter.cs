/*
 * Feeds a list of dosage strings to a list view, one row per string, and paints the row whose text
 * is "1" in a different colour. The adapter keeps the list it is given, so Count and the indexer
 * follow that same list.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Refractored.Controls;
using Android.Graphics;

namespace Jalbero.Apk.NobatDarman.Class.Reminder
{
    public class DosageList1Adapter : BaseAdapter<string>
    {
        List<string> items;
        Activity context;
        public DosageList1Adapter(Activity context, List<string> items) : base()
        {
            this.context = context;
            this.items = items;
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



        /// <summary>
        /// Reuses convertView when the list supplies one and inflates the row layout otherwise.
        /// Convert.ToString formats with the current culture, so "0.25" matches only where the
        /// decimal separator is a dot. "1" gets BlueViolet, the listed fractions and "2" get white,
        /// and any other text keeps the background of the reused view.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            string item = items[position];
            View view = convertView;
            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.DisageListPage1, null);
            view.FindViewById<TextView>(Resource.Id.txtDisage).Text = item;
            if (item == Convert.ToString(0.25))
            { view.SetBackgroundColor(Color.White); }
            if (item == Convert.ToString(0.5))
            { view.SetBackgroundColor(Color.White); }
            if (item == Convert.ToString(0.75))
            { view.SetBackgroundColor(Color.White); }
            if (item == Convert.ToString(1))
            { view.SetBackgroundColor(Color.BlueViolet); }
            if (item == Convert.ToString(1.25))
            { view.SetBackgroundColor(Color.White); }
            if (item == Convert.ToString(1.75))
            { view.SetBackgroundColor(Color.White); }
            if (item == Convert.ToString(2))
            { view.SetBackgroundColor(Color.White); }
            return view;
        }
    }
    public class DossageDto
    {
        public double? Dosage { get; set; }
    }
}
