/*
 * Binds recorded reports to rows of the shared reminder item layout. Each row shows the main
 * title, a title line with the registration date and time, and a description and icon chosen by
 * comparing MainTitle against fixed category titles. The registration time is a stored string,
 * converted to 24-hour form when it carries an AM/PM marker, while the date is the result of the
 * ToShamsi extension on DateRegisteration.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.Provider;
using Android.Views;
using Android.Widget;
using Jalbero.Apk.NobatDarman.Class.Reminder.Common;
using Jalbero.Apk.NobatDarman.Class.Reminder.Service;
using System.Collections.Generic;

namespace Jalbero.Apk.NobatDarman.Class.Reminder
{
    class AdapterReport : BaseAdapter<Report>
    {
        Activity _context;
        List<Report> _list;

        public AdapterReport(Activity context, List<Report> list)
        {
            this._context = context;
            this._list = list;
        }

        public override long GetItemId(int position)
        {
            // The report's ReportID serves as the row id.
            return _list[position].ReportID;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView;
            if (view == null)
                view = _context.LayoutInflater.Inflate(Resource.Layout.Reminder_My_Program_List_Item, null);
            var item = this._list[position];
            // Uses the same parsing as the today adapter: "3:05 PM" yields "15:05", "12:30 PM" and
            // AM times keep their hour, and text without a marker, such as "15:05", is shown
            // unchanged. A marked string must contain a space and a colon, or the array indexing
            // throws.
            if (item.TimeRegistration.Contains("AM") || item.TimeRegistration.Contains("PM"))
            {
                string[] tm = item.TimeRegistration.Split(' ');
                string tim = tm[0];
                string ampm = tm[1];
                string[] hourMinute = tim.Split(':');
                string Hour = hourMinute[0];
                string min = hourMinute[1];
                if (ampm == "PM" & Hour != "12")
                {
                    int hour = System.Convert.ToInt16(Hour) + 12;
                    int minute = System.Convert.ToInt16(min);
                    string thistime = System.Convert.ToString(hour) + ":" + min;
                    view.FindViewById<TextView>(Resource.Id.ntxt_Reminder_My_Program_List_Item).Text = item.MainTitle;
                    view.FindViewById<TextView>(Resource.Id.ntxt_Reminder_My_Program_List_Item_title).Text = "تاریخ : " +
                    item.DateRegisteration.ToShamsi() + " زمان:" + thistime;
                }
                else
                {
                    short hour = System.Convert.ToInt16(Hour);
                    short minute = System.Convert.ToInt16(min);
                    string thistime = System.Convert.ToString(hour) + ":" + min;
                    view.FindViewById<TextView>(Resource.Id.ntxt_Reminder_My_Program_List_Item).Text = item.MainTitle;
                    view.FindViewById<TextView>(Resource.Id.ntxt_Reminder_My_Program_List_Item_title).Text = "تاریخ : " +
                    item.DateRegisteration.ToShamsi() + " زمان:" + thistime;
                }
            }
            else
            {
                view.FindViewById<TextView>(Resource.Id.ntxt_Reminder_My_Program_List_Item).Text = item.MainTitle;
                view.FindViewById<TextView>(Resource.Id.ntxt_Reminder_My_Program_List_Item_title).Text = "تاریخ : " +
                    item.DateRegisteration.ToShamsi() + " زمان:" + item.TimeRegistration;
            }
            // The drug case matches any MainTitle that contains the drug word, while every later
            // case needs an exact match. The drug case shows the dose through Dossage.ToString.
            if (item.MainTitle.Contains("دارو"))
            {
                view.FindViewById<TextView>(Resource.Id.ntxt_Reminder_My_Program_List_Item).Text =
                    item.MainTitle;
                view.FindViewById<TextView>(Resource.Id.ntxt_Reminder_My_Program_List_Item_Description).Text =
               "دوز داروی ثبت شده : " + item.Dossage.ToString();
                view.FindViewById<ImageView>(Resource.Id.Reminder_My_Program_List_Item_imgLogo).SetBackgroundResource(
               Resource.Drawable.pill);
            }
            // Each category sets both the icon and the description, and appends a fixed unit text
            // to the stored value.
            if (item.MainTitle == "ضربان قلب")
            {
                view.FindViewById<ImageView>(Resource.Id.Reminder_My_Program_List_Item_imgLogo).SetBackgroundResource(
                   Resource.Drawable.HeartBeat);
                view.FindViewById<TextView>(Resource.Id.ntxt_Reminder_My_Program_List_Item_Description).Text =
               "ضربان ثبت شده : " + item.HeartBeatRate + "pbm";
            }
            if (item.MainTitle == "فشارخون")
            {
                view.FindViewById<ImageView>(Resource.Id.Reminder_My_Program_List_Item_imgLogo).SetBackgroundResource(
                   Resource.Drawable.presure);
                view.FindViewById<TextView>(Resource.Id.ntxt_Reminder_My_Program_List_Item_Description).Text = "فشارخون ثبت شده: " + item.PbRate + "SYS/Dia/Plus";
            }
            if (item.MainTitle == "قند خون")
            {
                view.FindViewById<ImageView>(Resource.Id.Reminder_My_Program_List_Item_imgLogo).SetBackgroundResource(
                   Resource.Drawable.dna);
                // Shows GlocuseAfter when it is non-null and otherwise GlocuseBefore. For example,
                // with After null and Before 110, the text ends in "110mg/dl".
                view.FindViewById<TextView>(Resource.Id.ntxt_Reminder_My_Program_List_Item_Description).Text =
               "قند خون ثبت شده: " + (item.GlocuseAfter ?? item.GlocuseBefore) + "mg/dl";
            }
            if (item.MainTitle == "ورزش و بدنسازی")
            {
                view.FindViewById<ImageView>(Resource.Id.Reminder_My_Program_List_Item_imgLogo).SetBackgroundResource(
                   Resource.Drawable.Running);
                view.FindViewById<TextView>(Resource.Id.ntxt_Reminder_My_Program_List_Item_Description).Text =
               "زمان ثبت شده: " + item.TimeSport + "دقیقه";
            }
            if (item.MainTitle == "وزن")
            {
                view.FindViewById<ImageView>(Resource.Id.Reminder_My_Program_List_Item_imgLogo).SetBackgroundResource(
                   Resource.Drawable.NewBabyScale);
                view.FindViewById<TextView>(Resource.Id.ntxt_Reminder_My_Program_List_Item_Description).Text =
               "وزن ثبت شده: " + item.Weight + "کیلوگرم";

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

        public override Report this[int position]
        {
            get
            {
                return _list[position];
            }
        }
    }
}
