/*
 * Two list adapters turn service data into rows for Android list widgets. Each GetView reuses the
 * recycled row when one is passed in, otherwise it inflates a layout, then fills the row's
 * TextViews from the item at that position. The detail adapter picks its layout and whether to
 * show a dose from the customer type and detail type fixed at construction. The header adapter
 * adds Persian labels, splits eight-character date strings into slash-separated parts and records
 * the id of the header it bound most recently.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using Jalbero.Apk.NobatDarman.darmanws;
using Jalbero.Apk.NobatDarman;
using FileSummeryHeader = NobatWcfService.FileSummeryHeader;

namespace Jalbero.Apk.NobatDarman.Class
{
    public class FileSummeryDetailAdaptor : BaseAdapter<DetailPrescInfo>
    {
        /// <summary>
        /// Backs both Count and the indexer; positions index the array directly, so Count must
        /// match what the list widget asks for.
        /// </summary>
        DetailPrescInfo[] items;
        Activity context;
        /// <summary>
        /// Overwritten on every GetView call, so it only ever holds the row bound last.
        /// </summary>
        DetailPrescInfo item;
        public string headerId;
        private string CustType;
        private string detailType;
        List<TextView> txtList = new List<TextView>();

        /// <summary>
        /// resCustType "3" selects the DetailSummryDN layout and the dose column; detailType "M"
        /// makes that column show the item's PrescMonth.
        /// </summary>
        public FileSummeryDetailAdaptor(Activity context, DetailPrescInfo[] items, string resCustType, string detailType) 
            : base()
        {
            this.context = context;
            this.items = items;
            this.CustType = resCustType;
            this.detailType = detailType;
        }
        public override DetailPrescInfo this[int position]
        {
            get { return items[position]; }
        }
        public override int Count
        {
            get { return items.Count(); }
        }
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            item = items[position];
            View view = convertView;
            // A layout is inflated only when there is no recycled row; reusing a recycled row is
            // sound because CustType cannot change after construction, so every row comes from the
            // same layout.
            if (view == null)
                if (CustType == "3")// dandan pezeshki
                {
                    view = context.LayoutInflater.Inflate(Resource.Layout.DetailSummryDN, null);
                }
                else
                {
                    view = context.LayoutInflater.Inflate(Resource.Layout.DetailSummry, null);
                }
            
            TextView itemName;
            TextView itemNum;

            // The dose view is looked up for both layouts but only written in the CustType "3"
            // branch, which is the one that inflates DetailSummryDN.
            TextView dose = view.FindViewById<TextView>(Resource.Id.item_dose);
            itemName = view.FindViewById<TextView>(Resource.Id.item_name);
            itemNum = view.FindViewById<TextView>(Resource.Id.item_numbers);

            if (CustType == "3")// dandan pezeshki
            {          
                itemName.Text = item.ItemName;
                itemNum.Text = item.ItemsNum.ToString();
                dose.Visibility = ViewStates.Visible;
                // Only an exact "M" shows PrescMonth; any other value, null included, shows the
                // fixed Persian text meaning "as directed".
                if(this.detailType =="M")
                {
                    dose.Text = item.PrescMonth;
                }
                else
                {
                    dose.Text = "طبق دستور";
                }
            }
            else
            {
                // Other customer types fill only the name and count; the dose view is left as the
                // layout defines it.
                itemName.Text = item.ItemName;
                itemNum.Text = item.ItemsNum.ToString();                
            }
            return view;
        }
    }

    public class FileSummeryHsyAdaptor : BaseAdapter<FileSummeryHeader>
    {
        List<FileSummeryHeader> items;
        Activity context;
        FileSummeryHeader item;
        /// <summary>
        /// Holds the HeadPrescID of the row rendered last, which is not necessarily the row the
        /// user touched.
        /// </summary>
        public string headerId;
        List<TextView> txtList = new List<TextView>();

        public FileSummeryHsyAdaptor(Activity context, List<FileSummeryHeader> items)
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
            item = items[position];
            View view = convertView;
            if (view == null)
                view = context.LayoutInflater.Inflate(Resource.Layout.ListVeiwFS, null);
            TextView Doc;
            TextView dateAdmit;
            TextView dateDischarge;
            TextView insuName;
            TextView price;
            TextView insCoPrice;
            TextView hspName;

            Doc = view.FindViewById<TextView>(Resource.Id.item_doc);
            dateAdmit = view.FindViewById<TextView>(Resource.Id.item_da);
            dateDischarge = view.FindViewById<TextView>(Resource.Id.item_dd);
            insuName = view.FindViewById<TextView>(Resource.Id.item_insu);
            price = view.FindViewById<TextView>(Resource.Id.item_price);
            insCoPrice = view.FindViewById<TextView>(Resource.Id.item_inspric);
            hspName = view.FindViewById<TextView>(Resource.Id.item_paiName);

            Doc.Text = "نام پزشک:  " + item.Docname;
            // The date needs at least eight characters and is cut 4/2/2, e.g. "12345678" becomes
            // "1234/56/78"; a shorter string makes Substring throw.
            dateAdmit.Text = "تاریخ بستری: " + item.PrescDate.Substring(0, 4) + "/" + item.PrescDate.Substring(4, 2) + "/" + item.PrescDate.Substring(6, 2);
            dateDischarge.Text = "تاریخ ترخیص: " + item.ReleaseDate.Substring(0, 4) + "/" + item.ReleaseDate.Substring(4, 2) + "/" + item.ReleaseDate.Substring(6, 2);
            insuName.Text = "بیمه پایه :" + item.InsUNm;
            price.Text = "مبلغ :" + item.price;
            insCoPrice.Text = "سهم بیمه :" + item.InsPrice;
            hspName.Text = " محل خدمت : " + item.DisplayName;
            // Rewritten on every bind, so after scrolling it reflects whichever row was drawn
            // last.
            headerId = item.HeadPrescID;

            return view;
        }
    }
}
