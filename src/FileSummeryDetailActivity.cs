/*
 * Shows the details that FileSummeryActivity forwards. It reads the ids and the JSON array from
 * the intent, binds them to a list with a header chosen by CustType, and offers a button to
 * ParaclinicResultActivity. The array is always deserialized as darmanws.DetailPrescInfo[]
 * whichever branch produced it, and fileType is passed to FileSummeryDetailAdaptor so it can tell
 * the two apart.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.View;
using Android.Support.V7.Widget;
using ActionBarDrawerToggle = Android.Support.V4.App.ActionBarDrawerToggle;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Content;
using Android.Content.PM;
using Android.Provider;
using Android.Database;
using Android.Support.V4.Content;

using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;
using System.Json;
using System.Net.Http;
using Java.IO;
using Jalbero.Apk.NobatDarman.Class;
using Newtonsoft.Json;
using Android.Provider;
using Android.Support.V4.Media;
using Android.Content.Res;
using Android.Support.Design.Widget;
using Android.Text;
using Android.Views.InputMethods;
using XInputMethodManager = Android.Views.InputMethods.InputMethodManager;
using Android.Net;
using Android.Graphics;
using System.Json;
using Android.Gms.Common.Apis;
using Jalbero.Apk.NobatDarman.Class;
using Android.Locations;
using Android.Gms.Location;
using Android.Gms.Common;
using Android.Util;
using Android.Provider;
using Android.Graphics;
using Android.Text;

namespace Jalbero.Apk.NobatDarman
{
    [Activity(Label = "FileSummeryDetailActivity")]
    public class FileSummeryDetailActivity : BaseActivity
    {
        string CustType;
        long paraclinikId;
        int HspId;
        ProgressDialog mDialog;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.FileSummeryDetail);
            mDialog = new ProgressDialog(this);
            mDialog.SetMessage("لطفا منتظر بمانید...");
            mDialog.SetCancelable(false);
            // All work below is synchronous, so the dialog is dismissed at the end of OnCreate.
            mDialog.Show();

            ntid = Intent.GetStringExtra("ntId");
            mobile = Intent.GetStringExtra("mobile");
            CustType = Intent.GetStringExtra("CustType");
            // Missing extras default to 0, which is forwarded unchanged by the result button.
            paraclinikId = Intent.GetLongExtra("paraclinikId", 0);
            HspId = Intent.GetIntExtra("HspId", 0);
            string fileType = Intent.GetStringExtra("fileType");

            darmanws.DetailPrescInfo[] DetailPrescInfo = JsonConvert.DeserializeObject<darmanws.DetailPrescInfo[]>(Intent.GetStringExtra("DetailPrescInfo"));

            var listDetailPresc = FindViewById<ListView>(Resource.Id.listFile);
            // Both headers are inflated, but only one is added: CustType "3" gets the paraclinic
            // header and any other value gets the file summary header.
            ViewGroup paraclinicHeader = (ViewGroup)LayoutInflater.Inflate(Resource.Layout.paraclinicHeader, null);
            ViewGroup fileSummeryHeader = (ViewGroup)LayoutInflater.Inflate(Resource.Layout.FileSummeryHeader, null);
            listDetailPresc.Adapter = new FileSummeryDetailAdaptor(this, DetailPrescInfo, CustType, fileType);
            var btnParaclinicResult = FindViewById<Button>(Resource.Id.FileSumBtnRes);
            if (CustType == "3")
                listDetailPresc.AddHeaderView(paraclinicHeader);
            else
                listDetailPresc.AddHeaderView(fileSummeryHeader);

            // The button is shown only for CustType "10006"; Invisible hides it but keeps its
            // layout space.
            if (CustType == "10006")
            {
                btnParaclinicResult.Visibility = ViewStates.Visible;
            }
            else
            {
                btnParaclinicResult.Visibility = ViewStates.Invisible;
            }

            // CustType is forwarded as ParaClinicTypeId along with the paraclinic and center ids
            // from the intent.
            btnParaclinicResult.Click += (a, e) =>
            {
                
                var intent = new Intent(this, typeof(ParaclinicResultActivity));
                intent.PutExtra("ntId", ntid);
                intent.PutExtra("paraclinikId", paraclinikId);
                intent.PutExtra("ParaClinicTypeId", CustType);
                intent.PutExtra("HspId", HspId);
                base.StartActivity(intent);
                
            };

            mDialog.Dismiss();
        }


    }
}
