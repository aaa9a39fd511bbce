/*
 * Shows the hospitalization file headers for the national code passed in ntId, and opens a detail
 * screen for the row the user taps. OnCreate reads ntId and mobile, attaches two completed
 * handlers to _client and requests the headers. The header callback strips slashes from the dates,
 * sorts the rows newest first and binds them. Tapping a row requests that header's details. The
 * detail callback sends the item names as JSON to FileSummeryHysDetailActivity. When no headers
 * arrive, a non-cancelable alert leads to HomeActivity with the same ntId and mobile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

using Android.App;
using Android.Content;
using Android.Widget;
using Jalbero.Apk.NobatDarman.Class;
using NobatWcfService;

namespace Jalbero.Apk.NobatDarman
{
    [Activity(Label = "FileSummeryHospitalizationActivity")]
    public class FileSummeryHospitalizationActivity : BaseActivity
    {
        private ProgressDialog mDialog;
        /// <summary>
        /// Holds the rows in the order shown. listSummeryItemClick indexes it by list position, so
        /// it must stay the same sorted list that is bound to the adapter.
        /// </summary>
        private List<FileSummeryHeader> listInfo;  
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.FileSummeryHospitalizationActivity);
            mDialog = new ProgressDialog(this);
            mDialog.SetMessage("لطفا منتظر بمانید...");
            mDialog.SetCancelable(false);
            mDialog.Show();
            ntid = Intent.GetStringExtra("ntId");
            mobile = Intent.GetStringExtra("mobile");
            InitializeSrv();
            // The progress dialog stays up until the header callback dismisses it.
            _client.GetPationHsyFileSummeryInfoAsync(ntid);
        }
        /// <summary>
        /// Only attaches handlers, so _client must already exist when OnCreate calls this.
        /// </summary>
        private void InitializeSrv()
        {
            _client.GetPationHsyFileSummeryInfoCompleted += GetPationHsyFileSummeryInfoCompleted;
            _client.GetHsyipdDtlCompleted += GetHsyipdDtlCompleted;
        }
        private void GetHsyipdDtlCompleted(object sender, GetHsyipdDtlCompletedEventArgs e)
        {
            try
            {
                // After an error or cancel toast, listHsyDtl stays null, so the not-found toast is
                // shown as well.
                string msg = string.Empty;
                hsyopdDtl[] listHsyDtl = null;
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
                    if(!string.IsNullOrEmpty(msg))
                    {
                        ToastNotification.ToastNoti(this, msg); 
                    }
                    List<darmanws.DetailPrescInfo> lstDetailPrescInfo = new List<darmanws.DetailPrescInfo>();
                    if (listHsyDtl != null && listHsyDtl.Count()>0)
                    {
                        foreach (hsyopdDtl h in listHsyDtl)
                        {
                            // Only ItemName is copied, which is all the detail screen displays.
                            darmanws.DetailPrescInfo temp = new darmanws.DetailPrescInfo { ItemName = h.ItemName};
                            lstDetailPrescInfo.Add(temp);

                        }
                        Intent intent = new Intent(this, typeof(FileSummeryHysDetailActivity));
                        intent.PutExtra("ntId", ntid);
                        intent.PutExtra("mobile", mobile);
                        // Intent extras carry strings here, so the list goes as JSON and the
                        // detail screen reads it back as an array.
                        intent.PutExtra("DetailPrescInfo", Newtonsoft.Json.JsonConvert.SerializeObject(lstDetailPrescInfo));
                        StartActivity(intent);
                        
                      
                    }
                    else
                    {
                        ToastNotification.ToastNoti(this, "جزییات پرونده یافت نشد");
                    }
                });
            }
            catch (Exception ex)
            {
                // This covers exceptions raised before the lambda is posted; the lambda itself
                // runs later on the UI thread.
                ToastNotification.ToastNoti(this, "خطا در بارگذاری اطلاعات");
                mDialog.Dismiss();
            }
        }

        private void GetPationHsyFileSummeryInfoCompleted(object sender, GetPationHsyFileSummeryInfoCompletedEventArgs e)
        {
            try
            {
                string msg = string.Empty;
                hsyopdHdr[] listHsy = null;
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
                    listHsy = e.Result;
                }
                RunOnUiThread(() =>
                {
                    if (!string.IsNullOrEmpty(msg))
                    {
                        ToastNotification.ToastNoti(this, msg); 
                    }
                    // Rebuilt on each callback, so the rows from an earlier result are replaced.
                    listInfo = new List<FileSummeryHeader>();
                    if (listHsy != null)
                    {
                        foreach (hsyopdHdr h in listHsy)
                        {
                            // Removing the slashes makes dates plain digit strings. For example,
                            // "1400/07/05" becomes "14000705", so the descending string sort
                            // orders by date when the parts are zero-padded.
                            FileSummeryHeader temp = new FileSummeryHeader
                            {
                                Docname = h.Docname,
                                PrescDate = h.PrescDate.Replace("/", ""),
                                ReleaseDate = h.ReleaseDate.Replace("/", ""),
                                DisplayName = h.DisplayName,
                                InsUNm = h.InsUNm,
                                price = h.price,
                                InsPrice = h.InsPrice,
                                HeadPrescID = h.id.ToString()
                            };

                            listInfo.Add(temp);
                        }

                        var  ListSummery = FindViewById<ListView>(Resource.Id.listView1);

                        if (listInfo != null && listInfo.Count() > 0)
                        {
                            // listInfo is reassigned to the sorted copy before binding, so adapter
                            // positions match listInfo indexes.
                            listInfo = listInfo.OrderByDescending(a => a.PrescDate).ToList();
                            ListSummery.Adapter = new Class.FileSummeryHsyAdaptor(this, listInfo);
                            ListSummery.ItemClick += listSummeryItemClick;     
                        }
                        else
                        {
                           
                            // The alert is non-cancelable, so its only button is the way out, and
                            // it opens HomeActivity.
                            var builder = new AlertDialog.Builder(this);
                            builder.SetMessage("برای کد ملی شما اطلاعاتی یافت نشد!");
                            builder.SetIcon(Resource.Drawable.ic_error_red);
                            builder.SetPositiveButton("تایید", (senderAlert, args) =>
                            {
                                Intent intent = new Intent(this, typeof(HomeActivity));
                                intent.PutExtra("ntId", ntid);
                                intent.PutExtra("mobile", mobile);
                                StartActivity(intent);
                            });
                            builder.SetCancelable(false);
                            builder.Show();
                        }
                      
                    }
                    else
                    {
                        
                        // Same alert for a null result, which also happens after an error or a
                        // cancel.
                        var builder = new AlertDialog.Builder(this);
                        builder.SetMessage("برای کد ملی شما اطلاعاتی یافت نشد!");
                        builder.SetIcon(Resource.Drawable.ic_error_red);
                        builder.SetPositiveButton("تایید", (senderAlert, args) =>
                        {
                            Intent intent = new Intent(this, typeof(HomeActivity));
                            intent.PutExtra("ntId", ntid);
                            intent.PutExtra("mobile", mobile);
                            StartActivity(intent);
                        });
                        builder.SetCancelable(false);
                        builder.Show();
                    }

                    // Runs on every path inside the lambda, including the alert paths.
                    mDialog.Dismiss();
                });
            }
            catch (Exception ex)
            {
                ToastNotification.ToastNoti(this, "خطا در بارگذاری اطلاعات");
                mDialog.Dismiss();
            }
        }

        private void listSummeryItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                // The tapped position indexes listInfo. HeadPrescID holds the header id as text
                // and is parsed back to long for the detail request.
                _client.GetHsyipdDtlAsync(long.Parse(listInfo[e.Position].HeadPrescID));
               
               
            }

            catch (System.Exception ex)
            {
                ToastNotification.ToastNoti(this, "خطا در بار گذاری اطلاعات");
            }
        }
    }
}
