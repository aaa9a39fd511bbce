/*
 * Binds online patient records to list rows; each row shows four fields, each made by prefixing a
 * fixed label to the record's ntlid, name, dob or clcno value.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Jalbero.Apk.NobatDarman.DataModel;
using System.Collections.Generic;
using String = System.String;
using StringBuilder = System.Text.StringBuilder;

namespace Jalbero.Apk.NobatDarman.Class
{
    public class PatinOnlineAdapter : BaseAdapter<PationOnline>
    {
        private Activity _context;
        private List<PationOnline> _items;
        private PationOnline _item;
        public PatinOnlineAdapter(Activity context, List<PationOnline> items)
        {
            _context = context;
            _items = items;
        }

        public override PationOnline this[int position] { get { return _items[position]; } }
        public override int Count { get { return _items.Count; } }
        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Row ids are positions. _item is a field overwritten on every call, so it only holds the
        /// record bound last. Recycled rows are refilled in full, since all four texts are set each
        /// time.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
           
            _item = _items[position];
            var view = convertView;
            if (view == null)
                view = _context.LayoutInflater.Inflate(Resource.Layout.PationOnlineListViewItem, null);
            view.FindViewById<TextView>(Resource.Id.nationtexid).Text = "کد ملی : " + _item.ntlid;
            view.FindViewById<TextView>(Resource.Id.ntxPationOnlineitemName).Text = "نام:" + _item.name;
            view.FindViewById<TextView>(Resource.Id.namstxPationOnlineitemFamily).Text = "سن:" + _item.dob;
            view.FindViewById<TextView>(Resource.Id.NobtId).Text = "شماره نوبت:" + _item.clcno;

            return view;
        }
    }
}
