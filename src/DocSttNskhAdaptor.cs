/*
 * List adapter that shows SttPrs records in DoctorTurnLayout rows, with item ids equal to
 * positions. GetView reuses convertView when given and otherwise inflates a new row before writing
 * five SttPrs fields into it.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using NobatWcfService;
using System.Collections.Generic;

namespace Jalbero.Apk.NobatDarman
{
    public class DocSttNskhAdaptor : BaseAdapter<SttPrs>
    {
        private List<SttPrs> items;
        private Activity context;
        private SttPrs item;

        List<TextView> txtList = new List<TextView>();

        public DocSttNskhAdaptor(Activity context, List<SttPrs> items)
        {
            this.context = context;
            // The list is stored by reference, so changes made by the caller show after the
            // adapter is notified.
            this.items = items;
        }
        public override SttPrs this[int position]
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
                view = context.LayoutInflater.Inflate(Resource.Layout.DoctorTurnLayout, null);

            // Date, adm, vst, apt and hspt fill the ntrNo, date, nskh, vght and bmrstan views in
            // that order, whatever those ids suggest.
            view.FindViewById<TextView>(Resource.Id.txt_list_item_DoctorTurn_ntrNo).Text = item.Date;
            view.FindViewById<TextView>(Resource.Id.txt_list_item_DoctorTurn_date).Text = item.adm;
            view.FindViewById<TextView>(Resource.Id.txt_list_item_DoctorTurn_nskh).Text = item.vst;
            view.FindViewById<TextView>(Resource.Id.txt_list_item_DoctorTurn_vght).Text = item.apt;
            view.FindViewById<TextView>(Resource.Id.txt_list_item_DoctorTurn_bmrstan).Text = item.hspt;
            return view;
        }
    }
}
