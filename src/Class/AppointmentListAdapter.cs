/*
 * Binds a list of AppointMentTime records to row views for an Android list. The adapter keeps the
 * caller's list itself, not a copy, and Count and the indexer read from it directly. GetView fills
 * one row per position from the MyAppAppointmentListRow layout. It reuses the recycled view when
 * one is supplied and inflates a new one otherwise. It writes Num, Skill, Time, shiftType and
 * DoctorNezam into the row's text views after fixed label prefixes.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Refractored.Controls;
using Jalbero.Apk.NobatDarman.DataHelper;
using Jalbero.Apk.NobatDarman.DataModel;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Jalbero.Apk.NobatDarman.Class
{
   public class AppointmentListAdapter : BaseAdapter<AppointMentTime>
    {
        List<AppointMentTime> items;
        Activity context;
        AppointMentTime item;
        /// <summary>
        /// Collects every title view that GetView fills, and grows by one on each call, including
        /// calls that reuse a view.
        /// </summary>
        List<TextView> txtList = new List<TextView>();
        public AppointmentListAdapter(Activity context, List<AppointMentTime> items)
        {
            this.context = context;
            this.items = items;
        }
        public override AppointMentTime this[int position]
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

            // item is a field that each call overwrites, so outside GetView it only refers to the
            // row bound most recently.
            item = items[position];
            View view = convertView;
            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.MyAppAppointmentListRow, null);
            var txtTitle=view.FindViewById<TextView>(Resource.Id.txtMyAppAppointmentListRowTitle);
            txtTitle.Text = "تعداد نوبت باقی مانده "+item.Num;
            view.FindViewById<TextView>(Resource.Id.txtMyAppAppointmentListRowSkill).Text ="تخصص :"+ item.Skill;
            view.FindViewById<TextView>(Resource.Id.txtMyAppAppointmentListRowTime).Text = item.Time;
            view.FindViewById<TextView>(Resource.Id.txtMyAppAppointmentListRowShift).Text =" شیفت : "+ item.shiftType;
            view.FindViewById<TextView>(Resource.Id.txtMyAppAppointmentListRowNezam).Text =" شماره نظام: "+ item.DoctorNezam;
            txtList.Add(txtTitle);
            return view;
        }

    }
}
