/*
 * Walks the user through three dependent spinners (survey type, then medical center, then date),
 * each filled from an asynchronous service reply, and finally opens FeedBackQusActivity with the
 * chosen identifiers. OnCreate wires the spinners, registers the completion handlers through
 * InitializeSrv and requests the survey types. Choosing a type requests the centers for it, and
 * choosing a center requests the dates for that type and center. The returned arrays and the
 * selected type and center ids are kept in fields, so later steps and the button can map a
 * spinner's display text back to its record. One shared progress dialog is shown before each
 * request and dismissed by the matching completion handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using Jalbero.Apk.NobatDarman.Class;

namespace Jalbero.Apk.NobatDarman
{
    [Activity(Label = "FeedBackTypeActivity")]
    public class FeedBackTypeActivity : BaseActivity
    {
        /// <summary>
        /// Shared by all three requests: each selection handler shows it again and each completion
        /// handler dismisses it, including on error.
        /// </summary>
        ProgressDialog mDialog;
        Spinner spFeed, spHsp, spDate;
        /// <summary>
        /// Set from the chosen record's typ in spFeedClicked and reused by the date request in
        /// spHspClicked.
        /// </summary>
        int suggType;
        /// <summary>
        /// Set from the chosen center in spHspClicked; the button also forwards it to the next
        /// screen.
        /// </summary>
        long hspId;
        /// <summary>
        /// The three arrays hold the last successful reply for each spinner; selections are matched
        /// back to them by comparing display text.
        /// </summary>
        NobatWcfService.SuggGrp[] suGtype;
        NobatWcfService.SuggDate[] sugHspArr;
        NobatWcfService.SuggDate[] listDate;

        protected override void OnCreate(Bundle savedInstanceState)
        {

            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.FeedBackType);

            // Shown at once because the survey-type request starts at the end of OnCreate;
            // GetFeedBackSuggGrpCompleted dismisses it.
            mDialog = new ProgressDialog(this);
            mDialog.SetMessage("لطفا منتظر بمانید...");
            mDialog.SetCancelable(false);
            mDialog.Show();

            spFeed = FindViewById<Spinner>(Resource.Id.spFeedType);
            spFeed.ItemSelected += spFeedClicked;

            spHsp = FindViewById<Spinner>(Resource.Id.spFeedHsptName);
            spHsp.ItemSelected += spHspClicked;

            spDate = FindViewById<Spinner>(Resource.Id.spFeedDate);

            // Each spinner must have a selection that is not the placeholder row; the placeholder
            // text the handlers add contains the same word being tested, so it counts as no
            // choice.
            FindViewById<Button>(Resource.Id.btnFeedType).Click += (a, e) =>
             {
                 if (spFeed.SelectedItem == null || spFeed.SelectedItem.ToString().Contains("انتخاب"))
                 {
                     ToastNotification.ToastNoti(this, "لطفا عنوان نظر سنجی را انتخاب نمایید");
                     return;
                 }
                 if (spHsp.SelectedItem == null || spHsp.SelectedItem.ToString().Contains("انتخاب"))
                 {
                     ToastNotification.ToastNoti(this, "لطفا نام مرکز درمانی را انتخاب نمایید");
                     return;
                 }
                 if (spDate.SelectedItem == null || spDate.SelectedItem.ToString().Contains("انتخاب"))
                 {
                     ToastNotification.ToastNoti(this, "لطفاتاریخ را انتخاب نمایید");
                     return;
                 }
                 Intent intent = new Intent(this, typeof(FeedBackQusActivity));
                 intent.PutExtra("mobile", mobile);
                 intent.PutExtra("ntId", ntid);
                 // Records are found by matching the spinner text against Title or dat, so when
                 // two records share a text the first one in the array is used.
                 intent.PutExtra("SugType", suGtype.Where(s => s.Title == spFeed.SelectedItem.ToString()).FirstOrDefault().id);
                 intent.PutExtra("HspId", hspId);
                 intent.PutExtra("appMessageId", listDate.Where(v => v.dat == spDate.SelectedItem.ToString()).FirstOrDefault().id);
                 intent.PutExtra("SuggDate", spDate.SelectedItem.ToString());
                 intent.PutExtra("SuggTitle", suGtype.Where(x => x.Title == spFeed.SelectedItem.ToString()).FirstOrDefault().cmnt);

                 StartActivity(intent);
             };
            // Handlers are attached before the first asynchronous call so its completion reaches
            // GetFeedBackSuggGrpCompleted.
            InitializeSrv();
            _client.GetFeedBackSuggGrpAsync();
        }
        void spHspClicked(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            try
            {
                // Setting a new adapter selects position 0, the placeholder, which raises
                // ItemSelected; the text test makes that event send no request.
                if (!spHsp.SelectedItem.ToString().Contains("انتخاب"))
                {
                    mDialog.Show();
                    // Clears dates from a previously chosen center so they cannot be picked while
                    // the new dates load.
                    spDate.Adapter = null;
                    hspId = sugHspArr.Where(a => a.hspName == spHsp.SelectedItem.ToString()).FirstOrDefault().hspId;
                    _client.GetDateSuggAsync(ntid, suggType, hspId);
                }

            }
            catch (Exception ex)
            {
                ToastNotification.ToastNoti(this, "خطا در بارگذاری تاریخ");
                mDialog.Dismiss();
            }
        }
        void spFeedClicked(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            try
            {
                if (!spFeed.SelectedItem.ToString().Contains("انتخاب"))
                {
                    mDialog.Show();
                    // The record's typ drives the center and date requests, while the button later
                    // sends the record's id as SugType.
                    suggType = suGtype.Where(a => a.Title == spFeed.SelectedItem.ToString()).FirstOrDefault().typ;
                    _client.GetMedicalCenterForSuggAsync(ntid, suggType.ToString());
                }

            }
            catch (Exception ex)
            {
                ToastNotification.ToastNoti(this, "خطا در بارگذاری درمانگاه");
                mDialog.Dismiss();
            }
        }
        void InitializeSrv()
        {
            _client.GetFeedBackSuggGrpCompleted += GetFeedBackSuggGrpCompleted;
            _client.GetMedicalCenterForSuggCompleted += GetMedicalCenterForSuggCompleted;
            _client.GetDateSuggCompleted += GetDateSuggCompleted;
        }
        /// <summary>
        /// All three completion handlers follow the same order: error message first, then
        /// cancellation, then result. A result is stored only when there is no error or
        /// cancellation, so after a failure the previous array (if any) is shown again. UI work
        /// runs through RunOnUiThread.
        /// </summary>
        void GetDateSuggCompleted(object sender, NobatWcfService.GetDateSuggCompletedEventArgs e)
        {
            try
            {

                string msg = String.Empty;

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
                    listDate = e.Result;
                }
                RunOnUiThread(() =>
                {
                    if (!string.IsNullOrEmpty(msg))
                    {
                        ToastNotification.ToastNoti(this, msg);

                    }
                    // The list is rebuilt with the placeholder at index 0, so spinner position
                    // equals array index plus one; for dates [a, b] the items are placeholder, a,
                    // b.
                    if (listDate != null)
                    {

                        List<string> lstDate = new List<string>();
                        lstDate.Add("--انتخاب نمایید --");
                        foreach (var item in listDate)
                        {
                            lstDate.Add(item.dat);
                        }

                        var dateAdapter = new ArrayAdapter(this, Resource.Layout.my_spinner_item, Resource.Id.text1, lstDate);
                        spDate.Adapter = dateAdapter;
                    }
                    mDialog.Dismiss();
                });
            }
            catch (Exception ex)
            {

                ToastNotification.ToastNoti(this, "خطا در بارگذاری تاریخ");
                mDialog.Dismiss();
            }
        }
        /// <summary>
        /// Replacing the center adapter resets the selection to the placeholder, so an earlier
        /// center choice must be made again before dates load.
        /// </summary>
        void GetMedicalCenterForSuggCompleted(object sender, NobatWcfService.GetMedicalCenterForSuggCompletedEventArgs e)
        {
            try
            {

                string msg = String.Empty;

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
                    sugHspArr = e.Result;
                }
                RunOnUiThread(() =>
                {
                    if (!string.IsNullOrEmpty(msg))
                    {
                        ToastNotification.ToastNoti(this, msg);

                    }
                    if (sugHspArr != null)
                    {

                        List<string> lstHsp = new List<string>();
                        lstHsp.Add("--انتخاب نمایید --");
                        foreach (var item in sugHspArr)
                        {
                            lstHsp.Add(item.hspName);
                        }

                        var hspAdapter = new ArrayAdapter(this, Resource.Layout.my_spinner_item, Resource.Id.text1, lstHsp);
                        spHsp.Adapter = hspAdapter;
                    }
                    mDialog.Dismiss();
                });
            }
            catch (Exception ex)
            {
                ToastNotification.ToastNoti(this, "خطا در بارگذاری مرکز  درمانی");
                mDialog.Dismiss();
            }
        }
        /// <summary>
        /// Fills the survey-type spinner; the lookup at the adapter step returns the same view
        /// already held in spFeed.
        /// </summary>
        void GetFeedBackSuggGrpCompleted(object sender, NobatWcfService.GetFeedBackSuggGrpCompletedEventArgs e)
        {
            try
            {
                string msg = String.Empty;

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
                    suGtype = e.Result;
                }
                RunOnUiThread(() =>
                  {
                      if (!string.IsNullOrEmpty(msg))
                      {
                          ToastNotification.ToastNoti(this, msg);

                      }
                      if (suGtype != null)
                      {

                          List<string> lstFeedType = new List<string>();
                          lstFeedType.Add("--انتخاب نمایید --");
                          foreach (var item in suGtype)
                          {
                              lstFeedType.Add(item.Title);
                          }

                          var spFeedType = FindViewById<Spinner>(Resource.Id.spFeedType);
                          var feedTypeAdapter = new ArrayAdapter(this, Resource.Layout.my_spinner_item, Resource.Id.text1, lstFeedType);
                          spFeedType.Adapter = feedTypeAdapter;
                      }
                      mDialog.Dismiss();
                  });
            }
            catch (Exception ex)
            {
                ToastNotification.ToastNoti(this, "خطا در بارگذاری انواع نظر سنجی");
                mDialog.Dismiss();
            }

        }
    }
}
