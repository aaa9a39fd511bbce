/*
 * Loads the patient's file summary list for the national id passed in the intent, shows it newest
 * first, and on a tap fetches that entry's details and forwards them to FileSummeryDetailActivity.
 * OnCreate shows a blocking progress dialog, builds a fresh service client in InitializeSrv and
 * queues the summary request on the thread pool. The tapped row's CustType, srcId and hsptId are
 * saved in fields so the detail handlers can add them to the next intent. Entries with FileType
 * "A" use GetDetailPrescInfoAsync; every other type uses GetHsyoptDteailAsync, whose rows are
 * converted to darmanws.DetailPrescInfo, the type the detail screen deserializes.
 */
using System;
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
using System.Net;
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
using System.Collections.Generic;
using Android.Views.InputMethods;
using XInputMethodManager = Android.Views.InputMethods.InputMethodManager;
using System.Net;
using Android.Net;
using Android.Graphics;
using System.Json;
using Android.Gms.Common.Apis;
using System.Linq;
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
    [Activity(Label = "FileSummery")]
    public class FileSummeryActivity : BaseActivity
    {
        darmanws.PrescListWebService PrescClient;
        string validate_code = "";
        /// <summary>
        /// Starts empty and is replaced by the service result, then sorted; ListView positions
        /// index directly into it.
        /// </summary>
        List<NobatWcfService.FileSummeryHeader> listInfo;
        ProgressDialog mDialog;
        List<NobatWcfService.FileSummeryHeader> listHeadPrescInfo;
        string CustType;
        long paraclinikId;
        int HspId;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.FileSummery);
            listInfo = new List<NobatWcfService.FileSummeryHeader>();

            mDialog = new ProgressDialog(this);
            mDialog.SetMessage("لطفا منتظر بمانید...");
            mDialog.SetCancelable(false);
            mDialog.Show();

            // Both values come from the launching intent and are passed on to every screen opened
            // from here.
            ntid = Intent.GetStringExtra("ntId");
            mobile = Intent.GetStringExtra("mobile");


            InitializeSrv();
            // The request is issued from a thread-pool thread, and each completion handler
            // marshals its UI work through RunOnUiThread.
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback((O) =>
            {
                _client.GetPationFileSummeryInfoAsync(ntid, default(DateTime?));
            }));
        }
        void listSummeryItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {

                // Saved before the detail request and read when its completion builds the intent,
                // so a second tap before the reply replaces them.
                CustType = listInfo[e.Position].CustType;
                paraclinikId = listInfo[e.Position].srcId;
                HspId = listInfo[e.Position].hsptId;
                // Year is parsed as an int and DbLinkID is sent as a string; a year that is not
                // numeric throws FormatException, which the catch turns into a toast.
                if (listInfo[e.Position].FileType == "A")
                    _client.GetDetailPrescInfoAsync(int.Parse(listInfo[e.Position].year), listInfo[e.Position].HeadPrescID, listInfo[e.Position].CustType, listInfo[e.Position].DbLinkID.ToString());
                else
                {
                    // HeadPrescID must parse as a long here, whereas the "A" branch sends it
                    // unchanged.
                    _client.GetHsyoptDteailAsync(long.Parse(listInfo[e.Position].HeadPrescID));
                }

            }
            catch (Exception ex)
            {
                ToastNotification.ToastNoti(this, "خطا در بار گذاری اطلاعات");
            }

        }
        void InitializeSrv()
        {
            // Builds a new client from BaseDoctor's binding and endpoint; the handlers are
            // attached to this instance, so later calls must go through it.
            var binding = BaseDoctor.CreateBasicHttp();

            _client = new NobatWcfService.NobatDarmanServiceClient(binding, BaseDoctor.EndPoint);

            _client.GetPationFileSummeryInfoCompleted += GetPationFileSummeryInfoCompleted;
            _client.GetHsyoptDteailCompleted += GetHsyoptDteailCompleted;
            _client.GetDetailPrescInfoCompleted += GetDetailPrescInfoCompleted;

        }

        /// <summary>
        /// On success forwards the JSON-serialized array with fileType "A"; a null result,
        /// including after an error or cancellation, shows a not-found toast after the message.
        /// Exceptions are rethrown by the catch.
        /// </summary>
        void GetDetailPrescInfoCompleted(object sender, NobatWcfService.GetDetailPrescInfoCompletedEventArgs e)
        {
            try
            {
                string msg = String.Empty;
                tempuri.org.DetailPrescInfo[] DetailPrescInfo = null;
                if (e.Error != null)
                {
                    msg = e.Error.Message;
                }
                else if (e.Cancelled)
                {
                    msg = "Request was cancelled.";

                }
                else if (e.Result != null)
                {
                    DetailPrescInfo = e.Result;
                }
                RunOnUiThread(() =>
                {
                    if (!string.IsNullOrEmpty(msg))
                    {
                        ToastNotification.ToastNoti(this, msg);

                    }
                    if (DetailPrescInfo != null)
                    {
                        var intent = new Intent(this, typeof(FileSummeryDetailActivity));
                        intent.PutExtra("ntId", ntid);
                        intent.PutExtra("mobile", mobile);
                        intent.PutExtra("DetailPrescInfo", JsonConvert.SerializeObject(DetailPrescInfo));
                        intent.PutExtra("CustType", CustType);
                        intent.PutExtra("fileType", "A");
                        intent.PutExtra("paraclinikId", paraclinikId);
                        intent.PutExtra("HspId", HspId);
                        base.StartActivity(intent);
                    }
                    else
                    {
                        ToastNotification.ToastNoti(this, "جزییات پرونده یافت نشد");
                    }
                });
            }
            catch (Exception eex)
            {
                throw;
            }
        }

        /// <summary>
        /// Converts each hsyopdDtl row: ItemName is copied, ItemsNum is parsed as an int (for
        /// example "3" becomes 3) and InsuShare goes into PrescMonth. An empty or null array shows
        /// the not-found toast instead of opening the detail screen.
        /// </summary>
        void GetHsyoptDteailCompleted(object sender, NobatWcfService.GetHsyoptDteailCompletedEventArgs e)
        {
            try
            {
                string msg = String.Empty;
                NobatWcfService.hsyopdDtl[] listHsyDtl = null;
                if (e.Error != null)
                {
                    msg = e.Error.Message;
                }
                else if (e.Cancelled)
                {
                    msg = "Request was cancelled.";

                }
                else if (e.Result != null)
                {
                    listHsyDtl = e.Result;
                }
                RunOnUiThread(() =>
                {
                    if (!string.IsNullOrEmpty(msg))
                    {
                        ToastNotification.ToastNoti(this, msg);

                    }
                    List<darmanws.DetailPrescInfo> DetailPrescInfos = new List<darmanws.DetailPrescInfo>();
                    if (listHsyDtl != null && listHsyDtl.Count() > 0)
                    {
                        foreach (var item in listHsyDtl)
                        {
                            darmanws.DetailPrescInfo det = new darmanws.DetailPrescInfo() { ItemName = item.ItemName, ItemsNum = int.Parse(item.ItemsNum), PrescMonth = item.InsuShare };
                            DetailPrescInfos.Add(det);
                        }

                        var intent = new Intent(this, typeof(FileSummeryDetailActivity));
                        intent.PutExtra("ntId", ntid);
                        intent.PutExtra("mobile", mobile);
                        intent.PutExtra("DetailPrescInfo", JsonConvert.SerializeObject(DetailPrescInfos));
                        intent.PutExtra("CustType", CustType);
                        intent.PutExtra("fileType", "M");
                        intent.PutExtra("paraclinikId", paraclinikId);
                        intent.PutExtra("HspId", HspId);
                        base.StartActivity(intent);
                    }
                    else
                    {
                        ToastNotification.ToastNoti(this, "جزییات پرونده یافت نشد");
                    }
                });
            }
            catch (Exception ex)
            {
                ToastNotification.ToastNoti(this, "خطا در بارگذاری اطلاعات");
                mDialog.Dismiss();
            }
        }


        /// <summary>
        /// Any error, cancellation or null result sets a message, and then the screen dismisses the
        /// dialog, shows the toast and goes back without building the list.
        /// </summary>
        void GetPationFileSummeryInfoCompleted(object sender, NobatWcfService.GetPationFileSummeryInfoCompletedEventArgs e)
        {
            try
            {
                string msg = String.Empty;

                if (e.Error != null)
                {
                    msg = "عدم برقراری ارتباط با مرکز";
                }
                else if (e.Cancelled)
                {
                    msg = "درخواست از سوی مرکز برگشت داده شد";

                }
                else if (e.Result != null)
                {
                    listInfo = e.Result.ToList();
                }
                else
                {
                    msg = "عدم دریافت اطلاعات!";
                }
                RunOnUiThread(() =>
                {
                    if (!string.IsNullOrEmpty(msg))
                    {
                        mDialog.Dismiss();
                        ToastNotification.ToastNoti(this, msg);
                        base.OnBackPressed();
                        return;
                    }
                    var listSummery = FindViewById<ListView>(Resource.Id.listFile);
                    if (listInfo != null && listInfo.Count() > 0)
                    {
                        // Sorted by PrescDate before binding, so the click position of a row is
                        // also its index in listInfo.
                        listInfo = listInfo.OrderByDescending(a => a.PrescDate).ToList();
                        listSummery.Adapter = new FileSummeryAdaptor(this, listInfo);
                        // Attached only once data exists, so clicks always index a filled list.
                        listSummery.ItemClick += listSummeryItemClick;
                    }
                    else
                    {
                        // An empty result shows a dialog that cannot be cancelled, whose only
                        // button opens HomeActivity with the same ids.
                        AlertDialog.Builder alert = new AlertDialog.Builder(this);
                        alert.SetMessage("برای کد ملی شما اطلاعاتی یافت نشد!");
                        alert.SetIcon(Resource.Drawable.logo);
                        alert.SetPositiveButton("تایید", (senderAlert, args) =>
                        {
                            Intent intent = new Intent(this, typeof(HomeActivity));
                            intent.PutExtra("ntId", ntid);
                            intent.PutExtra("mobile", mobile);
                            StartActivity(intent);
                        });
                        alert.SetCancelable(false);
                        alert.Show();

                    }
                    mDialog.Dismiss();
                });
            }
            catch (Exception ex)
            {
                ToastNotification.ToastNoti(this, "خطا در بارگذاری اطلاعات");
                mDialog.Dismiss();
            }
        }


    }
}
