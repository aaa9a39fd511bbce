/*
 * Displays the detail item names passed in by FileSummeryHysDetailActivity's caller as a plain
 * list. It keeps ntId and mobile from the intent, turns the DetailPrescInfo JSON back into an
 * array and renders each ItemName through Html.FromHtml. The rows are bound with an ArrayAdapter
 * on SimpleListItem1, and the progress dialog is shown and dismissed inside OnCreate.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Views;
using Android.Widget;
using Jalbero.Apk.NobatDarman.Class;
using Java.Lang;

namespace Jalbero.Apk.NobatDarman
{
    [Activity(Label = "FileSummeryHysDetailActivity")]
    public class FileSummeryHysDetailActivity : BaseActivity
    {
        private ProgressDialog mDialog;
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.FileSummeryHysDetailActivity);
            mDialog = new ProgressDialog(this);
            mDialog.SetMessage("لطفا منتظر بمانید...");
            mDialog.SetCancelable(false);
            mDialog.Show();

            ntid = Intent.GetStringExtra("ntId");
            mobile = Intent.GetStringExtra("mobile");
            var lstDeatil = Newtonsoft.Json.JsonConvert
                .DeserializeObject<darmanws.DetailPrescInfo[]>
                (Intent.GetStringExtra("DetailPrescInfo"));
            List<ISpanned> lstSpanned = new List<ISpanned>();

            foreach (var s in lstDeatil)
            {
                // Markup inside a name becomes styled spans. ISpanned is a character sequence, so
                // the adapter can show the styled text.
                lstSpanned.Add(Html.FromHtml(s.ItemName.ToString()));
            }
            ListView lv = FindViewById<ListView>(Resource.Id.listView1);
            lv.Adapter = new ArrayAdapter<ISpanned>(this,
                Android.Resource.Layout.SimpleListItem1, lstSpanned);
            mDialog.Dismiss();
        }

    }
}
