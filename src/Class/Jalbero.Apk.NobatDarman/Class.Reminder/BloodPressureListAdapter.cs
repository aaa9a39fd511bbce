using System.Collections.Generic;

using Android.App;
using Android.Views;
using Android.Widget;

namespace Jalbero.Apk.NobatDarman.Class.Reminder
{
    /// <summary>
    /// لیست اعداد فشار خون (سیستول، دیاستول، نبض) در دیالوگ ثبت فشار خون
    /// </summary>
    public class BloodPressureList1Adapter : BaseAdapter<string>
    {
        List<string> items;
        Activity context;
        public BloodPressureList1Adapter(Activity context, List<string> items) : base()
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
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;
            if (view == null)
                view = context.LayoutInflater.Inflate(Resource.Layout.DisageListPage1, null);
            view.FindViewById<TextView>(Resource.Id.txtDisage).Text = items[position];
            return view;
        }
    }

    public class BloodPressureList2Adapter : BloodPressureList1Adapter
    {
        public BloodPressureList2Adapter(List<string> items, Activity context) : base(context, items)
        {
        }
    }

    public class BloodPressureList3Adapter : BloodPressureList1Adapter
    {
        public BloodPressureList3Adapter(Activity context, List<string> items) : base(context, items)
        {
        }
    }
}
