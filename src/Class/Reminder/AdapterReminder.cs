/*
 * Binds a list of Reminder objects to rows of the same item layout that AdapterMyProgram uses. It
 * fills in the main title, title and description, and picks an icon from the reminder's use type.
 * Row ids are reminder ids, and converted views are reused, so the three text fields are
 * overwritten on every bind.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.Provider;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;

namespace Jalbero.Apk.NobatDarman.Class.Reminder
{
    class AdapterReminder : BaseAdapter<Reminder>
    {
        Activity _context;
        List<Reminder> _list;

        public AdapterReminder(Activity context,List<Reminder> list)
        {
            this._context = context;
            this._list = list;
        }

        public override long GetItemId(int position)
        {
            // Returns ReminderId rather than the position, so each id stays tied to its reminder
            // when the list changes.
            return _list[position].ReminderId;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView;
            // A new row is inflated only when the list has no view to recycle; otherwise the old
            // row is refilled.
            if (view == null)
                view = _context.LayoutInflater.Inflate(Resource.Layout.Reminder_My_Program_List_Item, null);
            var item = this._list[position];
            view.FindViewById<TextView>(Resource.Id.ntxt_Reminder_My_Program_List_Item).Text = item.MainTitle;
            view.FindViewById<TextView>(Resource.Id.ntxt_Reminder_My_Program_List_Item_title).Text = item.Title;
            view.FindViewById<TextView>(Resource.Id.ntxt_Reminder_My_Program_List_Item_Description).Text = item.Description;
            // The use type is stored as an int and compared with EnTypeUse values cast to int.
            // Unlike the today adapter, this one gives BloodGlucoseNext the dna drawable and
            // BloodGlucoseBefore the Steteshop drawable.
            if (item.USeType == (int)EnTypeUse.Drug)
            {
                view.FindViewById<ImageView>(Resource.Id.Reminder_My_Program_List_Item_imgLogo).SetBackgroundResource(
                  Resource.Drawable.pill);
            }
            if (item.USeType == (int)EnTypeUse.BloodGlucoseNext)
            {
                view.FindViewById<ImageView>(Resource.Id.Reminder_My_Program_List_Item_imgLogo).SetBackgroundResource(
                   Resource.Drawable.dna);
            }
            if (item.USeType == (int)EnTypeUse.BloodGlucoseBefore)
            {
                view.FindViewById<ImageView>(Resource.Id.Reminder_My_Program_List_Item_imgLogo).SetBackgroundResource(
                    Resource.Drawable.Steteshop);
            }
            if (item.USeType == (int)EnTypeUse.HeartBeat)
            {
                view.FindViewById<ImageView>(Resource.Id.Reminder_My_Program_List_Item_imgLogo).SetBackgroundResource(
                    Resource.Drawable.HeartBeat);
            }
            if (item.USeType == (int)EnTypeUse.BloodPressure)
            {
                view.FindViewById<ImageView>(Resource.Id.Reminder_My_Program_List_Item_imgLogo).SetBackgroundResource(
                    Resource.Drawable.presure);
            }
            if (item.USeType == (int)EnTypeUse.Sport)
            {
                view.FindViewById<ImageView>(Resource.Id.Reminder_My_Program_List_Item_imgLogo).SetBackgroundResource(
                   Resource.Drawable.Running);
            }
            if (item.USeType == (int)EnTypeUse.Weight)
            {
                view.FindViewById<ImageView>(Resource.Id.Reminder_My_Program_List_Item_imgLogo).SetBackgroundResource(
                   Resource.Drawable.NewBabyScale);
            }

            return view;
        }

        public override int Count
        {
            get
            {
                return _list.Count;
            }
        }

        public override Reminder this[int position]
        {
            get
            {
                return _list[position];
            }
        }
    }
}
