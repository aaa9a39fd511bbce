/*
 * List adapter for Advice records using the DoctorTurnLayout2 row, with item ids equal to
 * positions. GetView reuses convertView or inflates a new row, then fills four text views.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using NobatWcfService;
using System.Collections.Generic;

namespace Jalbero.Apk.NobatDarman
{
    public class DocBasTrkhAdaptor : BaseAdapter<Advice>
    {
        private List<Advice> items;
        private Activity context;
        private Advice item;

        List<TextView> txtList = new List<TextView>();

        public DocBasTrkhAdaptor(Activity context, List<Advice> items)
        {
            this.context = context;
            // The list is stored by reference; outside changes show once the adapter is notified.
            this.items = items;
        }
        public override Advice this[int position]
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
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            item = items[position];
            View view = convertView;

            if (view == null)
                view = context.LayoutInflater.Inflate(Resource.Layout.DoctorTurnLayout2, null);

            // Compared with DocAdviceAdaptor, every field moves one view earlier: dat, pntnm, wrd
            // and hsp fill ntrNo, date, nskh and vght, and bmrstan is left untouched.
            view.FindViewById<TextView>(Resource.Id.txt_list_item_DoctorTurn_ntrNo).Text = item.dat;
            view.FindViewById<TextView>(Resource.Id.txt_list_item_DoctorTurn_date).Text = item.pntnm;
            view.FindViewById<TextView>(Resource.Id.txt_list_item_DoctorTurn_nskh).Text = item.wrd;
            view.FindViewById<TextView>(Resource.Id.txt_list_item_DoctorTurn_vght).Text = item.hsp;
            return view;
        }
    }
}
