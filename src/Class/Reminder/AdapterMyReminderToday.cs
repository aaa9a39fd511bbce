/*
 * Binds today's alarm events to list rows. Each row shows the reminder's titles, a done or
 * not-done status, its description and time, an icon chosen by the reminder's use type, and a
 * background that turns orange once the reminder time has passed. The status comes from asking a
 * new ReminderService whether a report exists for the event. The event time is read from a
 * culture-formatted short time string and reduced to a 24-hour hour and minute before being
 * compared with the current clock.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Jalbero.Apk.NobatDarman.Class.Reminder.Common;
using Jalbero.Apk.NobatDarman.Class.Reminder.Service;
using System;
using System.Collections.Generic;

namespace Jalbero.Apk.NobatDarman.Class.Reminder
{
    class AdapterMyReminderToday : BaseAdapter<AlarmEventDto>
    {
        Activity _context;
        List<AlarmEventDto> _list;
        public AdapterMyReminderToday(Activity context, List<AlarmEventDto> list)
        {
            this._context = context;
            this._list = list;
        }

        public override long GetItemId(int position)
        {
            // The row id is the alarm's id rather than the position, so it stays with the event if
            // the list is reordered.
            return _list[position].AlarmDto.AlarmId;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            string status;
            var view = convertView;
            if (view == null)
                view = _context.LayoutInflater.Inflate(Resource.Layout.Reminder_My_Reminder_Today_List_Item, null);
            var item = this._list[position];
            // A non-null report for this event gives the done status text, and null gives the
            // not-done text. This lookup runs for each row every time the row is drawn.
            if (new ReminderService().LoadReport(item) != null)
            {
                status = "وضعیت :انجام شده";
            }
            else
            {
                status = "وضعیت :انجام نشده";
            }
            var reminder = this._list[position].AlarmDto.Reminder;
            // ToShortTimeString follows the current culture. The text is either 12-hour with an
            // AM/PM marker, such as "3:05 PM", or 24-hour, such as "15:05", and the branches below
            // handle both forms.
            string time = item.eventDate.ToShortTimeString();
            if (time.Contains("AM") || time.Contains("PM"))
            {
                // Splitting on the space separates the clock part from the marker; splitting on
                // the colon then separates hour and minute.
                string[] tm = time.Split(' ');
                string tim = tm[0];
                string ampm = tm[1];
                string[] hourMinute = tim.Split(':');
                string Hour = hourMinute[0];
                string min = hourMinute[1];
                // Only PM hours other than 12 gain 12: "3:05 PM" becomes hour 15 and the text
                // "15:05", while "12:30 PM" keeps hour 12. The minute keeps its original text, so
                // a leading zero survives.
                if (ampm == "PM" & Hour != "12")
                {
                    // Convert.ToInt16 throws a FormatException if the hour or minute text is not a
                    // number.
                    int hour = Convert.ToInt16(Hour) + 12;
                    int minute = Convert.ToInt16(min);
                    string thistime = Convert.ToString(hour) + ":" + min;
                    view.FindViewById<TextView>(Resource.Id.ntxt_Reminder_My_Program_List_Item_Description).Text =
                    status + "\nتوضیحات:" + reminder.Description + "\n زمان  یادآور شما: " + thistime;

                    var nhour = DateTime.Now.Hour;
                    var nmin = DateTime.Now.Minute;

                    // The past-due test compares only the hour and minute of now. At 16:00 a 15:05
                    // reminder is past and turns orange; at 15:05 exactly it is not past, because
                    // the minute must be strictly greater.
                    if (nhour > hour)
                    {
                        view.SetBackgroundColor(Color.ParseColor("#fbbb7c"));
                    }
                    else if (nhour == hour & nmin > minute)
                    {
                        view.SetBackgroundColor(Color.ParseColor("#fbbb7c"));
                    }
                    else
                    {
                        view.SetBackgroundColor(Color.White);
                    }
                }
                else
                {
                    // AM times and 12 PM keep the hour as written.
                    short hour = Convert.ToInt16(Hour);
                    short minute = Convert.ToInt16(min);
                    string thistime = Convert.ToString(hour) + ":" + min;
                    view.FindViewById<TextView>(Resource.Id.ntxt_Reminder_My_Program_List_Item_Description).Text =
                    status + "\nتوضیحات:" + reminder.Description + "\n زمان  یادآور شما: " + thistime;
                    var nhour = DateTime.Now.Hour;
                    var nmin = DateTime.Now.Minute;

                    if (nhour > hour)
                    {
                        view.SetBackgroundColor(Color.ParseColor("#fbbb7c"));
                    }
                    else if (nhour == hour & nmin > minute)
                    {
                        view.SetBackgroundColor(Color.ParseColor("#fbbb7c"));
                    }
                    else
                    {
                        view.SetBackgroundColor(Color.White);
                    }
                }
            }
            else
            {
                view.FindViewById<TextView>(Resource.Id.ntxt_Reminder_My_Program_List_Item_Description).Text =
                    status + "\nتوضیحات:" + reminder.Description + "\n زمان  یادآور شما: " + time;

                var nhour = DateTime.Now.Hour;
                var nmin = DateTime.Now.Minute;
                // 24-hour text such as "15:05" splits directly into hour 15 and minute 5.
                string[] hourMinute = time.Split(':');
                string Hour = hourMinute[0];
                string min = hourMinute[1];
                Int16 hour = Convert.ToInt16(Hour);
                Int16 minute = Convert.ToInt16(min);
                if (nhour > hour)
                {
                    view.SetBackgroundColor(Color.ParseColor("#fbbb7c"));
                }
                else if (nhour == hour & nmin > minute)
                {
                    view.SetBackgroundColor(Color.ParseColor("#fbbb7c"));
                }
                else
                {
                    view.SetBackgroundColor(Color.White);
                }
            }
            view.FindViewById<TextView>(Resource.Id.ntxt_Reminder_My_Program_List_Item).Text = reminder.MainTitle;
            view.FindViewById<TextView>(Resource.Id.ntxt_Reminder_My_Program_List_Item_title).Text = reminder.Title;
            // These are separate ifs rather than else-if; each use type matches at most one of
            // them. Both blood glucose types get the Steteshop drawable here.
            if (reminder.USeType == (int)EnTypeUse.Drug)
            {
                view.FindViewById<ImageView>(Resource.Id.Reminder_My_Program_List_Item_imgLogo).SetBackgroundResource(
                  Resource.Drawable.pill);
            }
            if (reminder.USeType == (int)EnTypeUse.BloodGlucoseBefore)
            {
                view.FindViewById<ImageView>(Resource.Id.Reminder_My_Program_List_Item_imgLogo).SetBackgroundResource(
                    Resource.Drawable.Steteshop);
            }
            if (reminder.USeType == (int)EnTypeUse.BloodGlucoseNext)
            {
                view.FindViewById<ImageView>(Resource.Id.Reminder_My_Program_List_Item_imgLogo).SetBackgroundResource(
                    Resource.Drawable.Steteshop);
            }
            if (reminder.USeType == (int)EnTypeUse.HeartBeat)
            {
                view.FindViewById<ImageView>(Resource.Id.Reminder_My_Program_List_Item_imgLogo).SetBackgroundResource(
                    Resource.Drawable.HeartBeat);
            }
            if (reminder.USeType == (int)EnTypeUse.BloodPressure)
            {
                view.FindViewById<ImageView>(Resource.Id.Reminder_My_Program_List_Item_imgLogo).SetBackgroundResource(
                    Resource.Drawable.presure);
            }
            if (reminder.USeType == (int)EnTypeUse.Sport)
            {
                view.FindViewById<ImageView>(Resource.Id.Reminder_My_Program_List_Item_imgLogo).SetBackgroundResource(
                   Resource.Drawable.Running);
            }
            if (reminder.USeType == (int)EnTypeUse.Weight)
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

        public override AlarmEventDto this[int position]
        {
            get
            {
                return _list[position];
            }
        }
    }
}
