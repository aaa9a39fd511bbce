using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Jalbero.Apk.NobatDarman.Class
{
    /// <summary>
    /// کاشی های صفحه اصلی (بیمار و پزشک)
    /// </summary>
    public class SuperAwesomeCardFragment : Android.Support.V4.App.Fragment
    {
        int _position;
        string _mobile;
        string _ntId;
        int _typ;

        public static SuperAwesomeCardFragment NewInstance(int position, string mobile, string ntId, int typ)
        {
            //در Arguments تا پس از ساخت دوباره زبانه (چرخش، بازگشت برنامه) بماند
            var args = new Bundle();
            args.PutInt("position", position);
            args.PutString("mobile", mobile);
            args.PutString("ntId", ntId);
            args.PutInt("typ", typ);
            return new SuperAwesomeCardFragment { Arguments = args };
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // A missing argument gives 0 or null. Every later read uses these fields, not the
            // bundle.
            _position = Arguments.GetInt("position", 0);
            _mobile = Arguments.GetString("mobile");
            _ntId = Arguments.GetString("ntId");
            _typ = Arguments.GetInt("typ", 0);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_card, container, false);

            //صفحه پزشک در زبانه دوم
            view.FindViewById(Resource.Id.rootLayout).Visibility = _position == 1 ? ViewStates.Gone : ViewStates.Visible;
            // The two layouts are toggled together, so exactly one is visible. Position 1 shows
            // the doctor table.
            view.FindViewById(Resource.Id.table_pc).Visibility = _position == 1 ? ViewStates.Visible : ViewStates.Gone;

            // The host must be a BaseActivity, since its database is used here and in the click
            // handlers.
            var db = ((BaseActivity)Activity).db;
            // GetUserInfoImg returns null on a database error, and ?. carries that through to the
            // default picture. If several images are stored for one national id, the last one
            // wins.
            var img = db.GetUserInfoImg()?.Where(a => a.NtlId == _ntId).Select(a => a.Img).LastOrDefault();
            if (img != null)
                view.FindViewById<ImageView>(Resource.Id.User_image).SetImageDrawable(Drawable.CreateFromStream(new MemoryStream(img), "pc1"));
            else
                view.FindViewById<ImageView>(Resource.Id.User_image).SetImageResource(Resource.Drawable.no_profile);

            // Returns -1 on error and 0 when empty. Only a positive count shows the badge.
            // Invisible, not Gone, keeps its space in the layout.
            var count = db.GetMessageCount();
            var txtNotification = view.FindViewById<TextView>(Resource.Id.txtNotification);
            txtNotification.Text = count.ToString();
            txtNotification.Visibility = count > 0 ? ViewStates.Visible : ViewStates.Invisible;

            //راهنماهای بیمارستان
            foreach (var id in new[] { Resource.Id.txtBaby, Resource.Id.txtTakeCareBaby, Resource.Id.txtsez, Resource.Id.txtPostpartumCare, Resource.Id.txtLeavBaby,
                Resource.Id.txtIcu, Resource.Id.txtRad, Resource.Id.txtBeh, Resource.Id.txtRull, Resource.Id.txtTobacco, Resource.Id.txtMobile })
                Tile(view, id, typeof(HelpCenterActivity));

            //کاشی های بیمار
            Tile(view, Resource.Id.btnMsg, typeof(NotificationGridActivity));
            Tile(view, Resource.Id.btnReservation, typeof(AppointmentActivity));
            Tile(view, Resource.Id.btnOnlineRep, typeof(ReservationOnlineActivity));
            Tile(view, Resource.Id.btnReservReport, typeof(ReservationRptActivity));
            Tile(view, Resource.Id.btnReceoption, typeof(AppointmentAdmission));
            Tile(view, Resource.Id.btnParaClinic, typeof(ParaclinicRequestActivity));
            // This tile is wired separately because it first asks the server which national id to
            // follow.
            view.FindViewById(Resource.Id.btnParaFollow).Click += ParaFollowClick;
            Tile(view, Resource.Id.btnFileSummery, typeof(FileSummeryActivity));
            Tile(view, Resource.Id.btnHsyFileSummery, typeof(FileSummeryHospitalizationActivity));
            Tile(view, Resource.Id.btnSearch, typeof(FileSummeryBritevelSearchActivity));
            Tile(view, Resource.Id.btnFeedBack, typeof(FeedBackTypeActivity));

            //کاشی های پزشک
            Tile(view, Resource.Id.btnAdvice, typeof(DocAdviceActivity));
            // Both tiles open the same screen. The "type" extra ("bas" or "trkh") chooses what it
            // shows.
            Tile(view, Resource.Id.btnBas, typeof(DocBasActivity), "type", "bas");
            Tile(view, Resource.Id.btnTrkh, typeof(DocBasActivity), "type", "trkh");
            Tile(view, Resource.Id.btnAmar, typeof(DocSttNskhActivity));
            Tile(view, Resource.Id.btnOnlinePation, typeof(DoctorOnlineVisitListActivity));

            return view;
        }

        /// <summary>
        /// پیگیری درخواست پاراکلینیک: کد ملی از میان کاربر و اعضای خانواده
        /// </summary>
        async void ParaFollowClick(object sender, EventArgs e)
        {
            // The user's own national id always comes first, followed by each family member's.
            var NtId = new List<string> { _ntId };
            foreach (var item in ((BaseActivity)Activity).db.GetMembersList())
                NtId.Add(item.natinalNUmber);
            var selectedNtlId = await new CommonAPI().GetParaReqFollowUpNtlIdAsync(NtId);
            // A null result, such as a cancelled choice, opens nothing.
            if (selectedNtlId != null)
            {
                var activity = new Intent(Activity, typeof(ParaclinicRequestFollowUp));
                activity.PutExtra("ntId", _ntId);
                activity.PutExtra("mobile", _mobile);
                activity.PutExtra("selectedNtlId", selectedNtlId);
                Activity.StartActivity(activity);
            }
        }

        /// <summary>
        /// باز کردن صفحه با کد ملی و موبایل کاربر
        /// </summary>
        void Tile(View view, int id, Type screen, string extra = null, string value = null)
        {
            // _ntId and _mobile are read when the tile is clicked. extra and value are captured
            // for this tile only.
            view.FindViewById(id).Click += delegate
            {
                var intent = new Intent(Activity, screen);
                intent.PutExtra("ntId", _ntId);
                intent.PutExtra("mobile", _mobile);
                if (extra != null)
                    intent.PutExtra(extra, value);
                Activity.StartActivity(intent);
            };
        }
    }
}
