/*
 * Lets the user pick a province, then a medical center, then loads that center's online patients
 * and opens a detail screen for the one tapped. OnCreate sets up the service client with its
 * completion handlers and asks for provinces. Picking a province asks for that province's medical
 * centers. Picking a center sets orgnId, and the button then requests the patient list. Each
 * completion handler turns service results into local lists and updates the views inside
 * RunOnUiThread, since the callbacks can arrive off the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using FFImageLoading;
using Newtonsoft.Json;
using Jalbero.Apk.NobatDarman.Class;
using Jalbero.Apk.NobatDarman.DataModel;
using NobatWcfService;
using AppointmentService;

namespace Jalbero.Apk.NobatDarman
{
    [Activity(Label = "DoctorOnlineVisitListActivity")]
    public class DoctorOnlineVisitListActivity : BaseActivity
    {
        Spinner spProvince, spMedicalCenter;
        /// <summary>
        /// ligeneral holds the medical centers as id/title pairs and backs the title lookup in
        /// MedicalCenterItemSelected; listspProvince holds the provinces together with their IP.
        /// </summary>
        List<generalType> ligeneral, listspProvince;
        /// <summary>
        /// Both stay 0 until a spinner selection resolves them, and LoadAptPhyList treats 0 as
        /// nothing chosen.
        /// </summary>
        int orgnId, prvId;
        string IP;
        List<string> listString;
        /// <summary>
        /// Its order matches the list view rows, so PationListClick can index it by the clicked
        /// position.
        /// </summary>
        List<PationOnline> listAptPntOnline;
        ProgressDialog mDialog;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.DoctorOnlineVisitList);
            // ntid and mobile come from the launching intent, are sent on to the detail screen,
            // and ntid also goes with the patient list request.
            ntid = Intent.GetStringExtra("ntId");
            mobile = Intent.GetStringExtra(nameof(mobile));

            // The client and its completion handlers must exist before the first async call below,
            // or that call's result would have no subscriber.
            InitializeNobatDarmanSvcClient();
            spProvince = FindViewById<Spinner>(Resource.Id.spProvince);
            spMedicalCenter = FindViewById<Spinner>(Resource.Id.spMedicalCenter);
            // Only provinces are requested at start; medical centers wait until a province is
            // selected.
            _client.GetProvinceOnlineListAsync(orgnType.Online);

            var btnLoadAptPahi = FindViewById<Button>(Resource.Id.btnLoadAptPahi);
            btnLoadAptPahi.Click += LoadAptPhyList;
        }

        private void LoadAptPhyList(object sender, EventArgs e)
        {
            try
            {
                // If either id is still 0, a tap does nothing and shows no message.
                if (prvId != 0 && orgnId != 0)
                {
                    mDialog = new ProgressDialog(this);
                    mDialog.SetMessage("لطفا منتظر بمانید...");
                    mDialog.SetCancelable(false);
                    mDialog.Show();
                    // The dialog stays open until GetAptPhyListCompleted dismisses it.
                    _client.GetAptPhyListAsync(ntid, orgnId);
                }
            }
            catch (Exception exp)
            {
                // The null-conditional covers an exception thrown before the dialog was created.
                mDialog?.Dismiss();
                ToastNotification.ToastNoti(this, exp.Message);
            }
        }
        private void PationListClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            PationOnline _pnt = listAptPntOnline[e.Position];
            Intent intent = new Intent(this, typeof(pationOnlineDetailActivity));
            intent.PutExtra("ntId", ntid);
            intent.PutExtra("mobile", mobile);
            // The patient is passed as a JSON string, so the detail activity has to deserialize it
            // back into a PationOnline.
            intent.PutExtra("pntOnline", JsonConvert.SerializeObject(_pnt));
            StartActivity(intent);
        }

        private void InitializeNobatDarmanSvcClient()
        {
            var binding = BaseDoctor.CreateBasicHttp();
            _client = new NobatDarmanServiceClient(binding, BaseDoctor.EndPoint);
            _client.GetMedicalCenterOnlineCompleted += GetMedicalCenterCompleted;
            _client.GetProvinceOnlineListCompleted += GetProvinceListCompleted;
            _client.GetAptPhyListCompleted += GetAptPhyListCompleted;
        }

        private void GetAptPhyListCompleted(object sender, GetAptPhyListCompletedEventArgs e)
        {
            try
            {
                // msg stays null on success; any text set here makes the UI step show a toast and
                // skip rebinding the list.
                string msg = null;
                if (e.Error != null)
                {
                    msg = e.Error.Message;
                }
                else if (e.Cancelled)
                {
                    msg = "Request was cancelled.";
                }
                else
                {
                    // Each load replaces the previous results, and a null Result leaves the list
                    // empty, which clears the list view.
                    listAptPntOnline = new List<PationOnline>();
                    PersianCalendar persian = new PersianCalendar();
                    if (e.Result != null)
                    {
                        foreach (var item in e.Result)
                        {
                            PationOnline patient = new PationOnline()
                            {
                                clcno = item.clcno,
                                name = item.pntfnm + " " + item.pntlnm,
                                ntlid = item.ntlId,
                            };
                            // Any value other than "M", including null, maps to the second label.
                            patient.sex = item.sex == "M" ? "مرد" : "زن";
                            // Only the years are subtracted, so a birth year of 1990 in a current
                            // year of 2020 gives "30" whatever the month and day.
                            patient.dob = (DateTime.Now.Year - item.dob.Year).ToString();
                            patient.reqId = item.reqId;
                            listAptPntOnline.Add(patient);
                        }
                    }
                }
                this.RunOnUiThread(() =>
                {
                    mDialog.Dismiss();
                    if (!String.IsNullOrEmpty(msg))
                    {
                        ToastNotification.ToastNoti(this, msg);
                        return;
                    }
                    ListView _list = FindViewById<ListView>(Resource.Id.listAptPatienOnline);
                    _list.Adapter = new PatinOnlineAdapter(this, listAptPntOnline);
                    // Removing the handler before adding it keeps exactly one subscription across
                    // repeated loads.
                    _list.ItemClick -= PationListClick;
                    _list.ItemClick += PationListClick;
                });

            }
            catch (Exception exx)
            {
                // An exception while building the list still closes the dialog, but no message is
                // shown.
                mDialog.Dismiss();
            }
        }

        private void GetMedicalCenterCompleted(object sender, GetMedicalCenterOnlineCompletedEventArgs e)
        {
            string msg = null;
            if (e.Error != null)
            {
                msg = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                msg = "Request was cancelled.";
            }
            else
            {
                listString = new List<string>();
                ligeneral = new List<generalType>();
                // A null Result is treated as an empty array, so the spinner is emptied instead of
                // failing.
                foreach (var item in e.Result ?? new genaralType[0])
                {
                    generalType general = new generalType();
                    general.id = item.id;
                    general.Title = item.Title;
                    listString.Add(item.Title);
                    ligeneral.Add(general);
                }
            }
            this.RunOnUiThread(() =>
            {
                if (!String.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                    return;
                }
                // The spinner shows only titles, and MedicalCenterItemSelected maps the chosen
                // title back to its id.
                ArrayAdapter adapter = new ArrayAdapter(this, Resource.Layout.SpinnderItem, Resource.Id.spinner, listString);
                spMedicalCenter.Adapter = adapter;
                spMedicalCenter.ItemSelected += MedicalCenterItemSelected;
            });
        }

        private void MedicalCenterItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // The match is by title, so if two centers share a title, the first one's id is used.
            orgnId = ligeneral.Where(a => a.Title == (sender as Spinner).SelectedItem.ToString()).FirstOrDefault().id;
        }

        private void GetProvinceListCompleted(object sender, GetProvinceOnlineListCompletedEventArgs e)
        {
            string msg = null;
            if (e.Error != null)
            {
                msg = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                msg = "Request was cancelled.";
            }
            else
            {
                listspProvince = new List<generalType>();
                if (e.Result != null)
                {
                    foreach (var item in e.Result)
                    {
                        generalType general = new generalType();
                        general.id = item.id;
                        general.Title = item.Title;
                        // Each province's IP is kept so it can be sent with that province's
                        // medical center request.
                        general.IP = item.IP;
                        listspProvince.Add(general);
                    }
                }
            }
            this.RunOnUiThread(() =>
            {
                if (!String.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                    return;
                }
                // The adapter holds generalType objects, so the spinner text and the title match
                // in ProvinceSelected both depend on what generalType.ToString returns.
                ArrayAdapter adapter = new ArrayAdapter(this, Resource.Layout.SpinnderItem, Resource.Id.spinner, listspProvince);
                spProvince.Adapter = adapter;
                spProvince.ItemSelected += ProvinceSelected;
            });
        }
        private void ProvinceSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Both lookups search by the selected title, and a repeated title resolves to its
            // first entry.
            prvId = listspProvince.Where(a => a.Title == spProvince.SelectedItem.ToString())
                .FirstOrDefault().id;
            IP = listspProvince.Where(a => a.Title == spProvince.SelectedItem.ToString())
                .FirstOrDefault().IP;
            if (prvId > 0)
            {
                // The province's IP goes with its id, and GetMedicalCenterCompleted fills the
                // second spinner with the reply.
                _client.GetMedicalCenterOnlineAsync(prvId, IP, orgnType.Online);
            }

        }
    }
}
