/*
 * Feeds a RecyclerView with paraclinic requests. OnCreateViewHolder inflates a row and caches its
 * views in a holder; OnBindViewHolder fills them with Persian digits and a Persian-calendar date,
 * shows or hides Edit and Cancel by status id, and attaches click handlers once per holder. The
 * handlers read holder.Item at click time, so a recycled holder acts on the request it currently
 * shows. Show more and Edit start activities that receive the request as JSON plus the activity's
 * ntid and mobile; Cancel calls the API off the UI thread and, on success, opens the follow-up
 * screen.
 */
using Android.Support.V7.Widget;
using Android.Views;
using System;
using System.Collections.Generic;
using Android.Widget;
using Jalbero.Apk.NobatDarman.DataModel;
using System.Threading;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using Android.Content;
using Newtonsoft.Json;
using Android.App;
using System.Globalization;
using Android.Net.Wifi;

namespace Jalbero.Apk.NobatDarman.Class
{
    class ParaclinicRequestAdapter : RecyclerView.Adapter
    {
        public event EventHandler<ParaclinicRequestAdapterClickEventArgs> ItemClick;
        public event EventHandler<ParaclinicRequestAdapterClickEventArgs> ItemLongClick;
        List<reqParaAptDto> items;
         Activity activity;

        public ParaclinicRequestAdapter(List<reqParaAptDto> data,Activity activity)
        {
            items = data;
            this.activity = activity;
        }
       
       
        /// <summary>
        /// Passing parent with false applies the parent's layout params without attaching the row;
        /// RecyclerView adds the row itself.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).
                        Inflate(Resource.Layout.paraclinicRequests_list_item, parent, false);

            TextView request_id = itemView.FindViewById<TextView>(Resource.Id.request_id);
            
            Button pf_Show_More = itemView.FindViewById<Button>(Resource.Id.pf_Show_More);

            TextView pf_ntId = itemView.FindViewById<TextView>(Resource.Id.pf_ntId);
            TextView pf_request_date = itemView.FindViewById<TextView>(Resource.Id.pf_request_date);
            TextView pf_services = itemView.FindViewById<TextView>(Resource.Id.pf_services);
            TextView pf_medicalcentre = itemView.FindViewById<TextView>(Resource.Id.pf_medicalcentre);
            TextView pf_satus = itemView.FindViewById<TextView>(Resource.Id.pf_satus);
            Button pf_cancel = itemView.FindViewById<Button>(Resource.Id.pf_cancel);
            Button pf_Edit = itemView.FindViewById<Button>(Resource.Id.pf_Edit);

            ParaclinicRequestAdapterViewHolder request_view_holder = new ParaclinicRequestAdapterViewHolder(itemView)
            {
                Request_id=request_id,
                Request_date=pf_request_date,
                Request_status=pf_satus,
                Medical_centre=pf_medicalcentre,
                Show_more=pf_Show_More,
                National_id=pf_ntId,
                Service_Title=pf_services,
                Edit=pf_Edit,
                Cancel=pf_cancel
            };

            return request_view_holder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            var item = items[position];

            var holder = viewHolder as ParaclinicRequestAdapterViewHolder;
            holder.Item = item;
            holder.Request_id.Text = NumberConverter.ConvertENGFA(item.Id.ToString());
            holder.Request_status.Text = item.m.Title;
            PersianCalendar pc = new PersianCalendar();
            // Formats reqD as day-month-year in the Persian calendar, converting each part to
            // Persian digits separately.
            holder.Request_date.Text = NumberConverter.ConvertENGFA(pc.GetDayOfMonth(item.reqD).ToString()) + "-" + NumberConverter.ConvertENGFA(pc.GetMonth(item.reqD).ToString()) + "-" + NumberConverter.ConvertENGFA(pc.GetYear(item.reqD).ToString());
            holder.National_id.Text = NumberConverter.ConvertENGFA(item.ntlId);
            holder.Medical_centre.Text = item.hspl.ToString();
            holder.Service_Title.Text = item.srv.ToString();


            // Edit is shown only for status ids 0 and 6.
            if (item.m.id ==0 || item.m.id==6)//start or checking
            {
                holder.Edit.Visibility = ViewStates.Visible;
            }
            else
            {
                holder.Edit.Visibility = ViewStates.Gone;
            }
            // Cancel is hidden only for status ids 5, 7 and 8; both visibilities are set in every
            // bind because recycled holders keep their last state.
            if (item.m.id != 5 && item.m.id!=7 && item.m.id!=8)//reservedorreject or changed or refer
            {
                holder.Cancel.Visibility = ViewStates.Visible;
            }
            else
            {
                holder.Cancel.Visibility = ViewStates.Gone;
            }

            // HasOnClickListeners keeps each button to one handler across rebinds; without it,
            // every reuse of a holder would add another handler and start another activity on a
            // single tap.
            if (!holder.Show_more.HasOnClickListeners)
            {
                holder.Show_more.Click += (sender, e) =>
                {
                    Intent _intent = new Intent(activity, typeof(ParaclinicRequestDetails));
                    _intent.PutExtra("request", JsonConvert.SerializeObject(holder.Item));
                    _intent.PutExtra("ntId", ((BaseActivity)activity).ntid);
                    _intent.PutExtra("mobile", ((BaseActivity)activity).mobile);
                    activity.StartActivity(_intent);
                };
            }
            
            if (!holder.Cancel.HasOnClickListeners)
            {
                holder.Cancel.Click += (sender, e) =>
                {
                // The cancel runs on a thread-pool thread, so the API call is kept off the UI
                // thread.
                ThreadPool.QueueUserWorkItem(new WaitCallback((o) =>
                {
                    CancelRequest(holder.Item);

                    }));

            };
            }

            if (!holder.Edit.HasOnClickListeners)
            {
                holder.Edit.Click += (sender, e) =>
                {
                    Intent _intent = new Intent(activity, typeof(ParaclinicRequestActivity));
                    _intent.PutExtra("request", JsonConvert.SerializeObject(holder.Item));
                    _intent.PutExtra("ntId", ((BaseActivity)activity).ntid);
                    _intent.PutExtra("mobile", ((BaseActivity)activity).mobile);
                    activity.StartActivity(_intent);
                };
            }
        }
       
        public override int ItemCount
        {
            get
            {
                return this.items.Count;
            }
        }

        /// <summary>
        /// On success, opens the follow-up list with the same ntid and mobile; on failure, posts an
        /// empty action to the UI thread, so the user sees nothing.
        /// </summary>
        async void CancelRequest(reqParaAptDto _request)
        {
            CommonAPI client = new CommonAPI();
                  bool rslt=  await client.CancelRequestAsync(_request);
            if (rslt)
                {
                    Intent _intent = new Intent(activity, typeof(ParaclinicRequestFollowUp));
                    _intent.PutExtra("ntId", ((BaseActivity)activity).ntid);
                    _intent.PutExtra("mobile", ((BaseActivity)activity).mobile);
                    activity.StartActivity(_intent);
                }
                else
                {
                    activity.RunOnUiThread(() =>{ });
                }
            
        }
    }
    /// <summary>
    /// Caches the row's views so that binding does not repeat FindViewById; Item is replaced on
    /// each bind and read by the click handlers.
    /// </summary>
    public class ParaclinicRequestAdapterViewHolder : RecyclerView.ViewHolder
    {
        public View myView { get; set; }
        public reqParaAptDto Item { get; set; }
        public Button Show_more { get; set; }

        public Button Cancel { get; set; }
        public Button Edit { get; set; }

        public TextView National_id { get; set; }
        public TextView Request_id { get; set; }
        public TextView Request_date { get; set; }
        public TextView Service_Title { get; set; }
        public TextView Medical_centre { get; set; }
        public TextView Request_status { get; set; }

        public ParaclinicRequestAdapterViewHolder(View itemView) : base(itemView)
        {
            myView = itemView;
        }
    }
       
    /// <summary>
    /// Carries the clicked row's view and position.
    /// </summary>
    public class ParaclinicRequestAdapterClickEventArgs : EventArgs
    {
        public View View { get; set; }
        public int Position { get; set; }
    }
}
