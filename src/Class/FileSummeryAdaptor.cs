using Android.App;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using FileSummeryHeader = NobatWcfService.FileSummeryHeader;

namespace Jalbero.Apk.NobatDarman.Class
{
    /// <summary>
    /// Rows are recycled, so GetView rewrites every field of the row on each call, not only when a
    /// row is first inflated.
    /// </summary>
    public class FileSummeryAdaptor : BaseAdapter<FileSummeryHeader>
    {
        List<FileSummeryHeader> items;
        Activity context;
        FileSummeryHeader item;

        public FileSummeryAdaptor(Activity context, List<FileSummeryHeader> items)
        {
            this.context = context;
            this.items = items;
        }
        public override FileSummeryHeader this[int position]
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
            // item is overwritten on every call and only holds the row bound most recently.
            item = items[position];
            View view = convertView;
            if (view == null)
                view = context.LayoutInflater.Inflate(Resource.Layout.ListVeiwFS, null);

            view.FindViewById<TextView>(Resource.Id.item_doc).Text = "نام پزشک:  " + item.Docname;
            // PrescDate needs at least eight characters or Substring throws. Its 4-2-2 split is
            // joined with slashes, so "14020315" becomes "1402/03/15".
            view.FindViewById<TextView>(Resource.Id.item_da).Text = "تاریخ: " + item.PrescDate.Substring(0, 4) + "/" + item.PrescDate.Substring(4, 2) + "/" + item.PrescDate.Substring(6, 2);
            view.FindViewById<TextView>(Resource.Id.item_dd).Text = "نوع خدمت: " + item.TypeName;
            view.FindViewById<TextView>(Resource.Id.item_insu).Text = "بیمه پایه :" + item.InsUNm;
            view.FindViewById<TextView>(Resource.Id.item_price).Text = "مبلغ :" + item.price;
            view.FindViewById<TextView>(Resource.Id.item_inspric).Text = "سهم بیمه :" + item.InsPrice;
            view.FindViewById<TextView>(Resource.Id.item_paiName).Text = " محل خدمت : " + item.CustName;

            return view;
        }
    }
}
