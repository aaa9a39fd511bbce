/*
 * Lets the user pick a province, a medical center and a start and end date in the Persian
 * calendar, then fetches the patient's file-summary rows and lists them. OnCreate builds the
 * service client and asks for provinces. The province callback fills a spinner, and picking a
 * province stores its IP and asks for that province's medical centers. Find turns both dates into
 * DateTime text and asks for patient info. That callback then asks for summaries from the start
 * date, and the last callback keeps rows up to the end date, newest first. Each callback touches
 * views only inside RunOnUiThread.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;

using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using Jalbero.Apk.NobatDarman.Class;
using NobatWcfService;

namespace Jalbero.Apk.NobatDarman
{
    [Activity(Label = "FileSummeryBritevelSearchActivity")]
    public class FileSummeryBritevelSearchActivity : BaseActivity
    {
        /// <summary>
        /// Shown while the province list loads; only GetProvinceListCompleted dismisses it, on both
        /// its success and error paths.
        /// </summary>
        private ProgressDialog mDialog;
        private Spinner spProvince;
        /// <summary>
        /// IP comes from the selected province and is sent with both the medical-center and
        /// patient-info requests. SD and ED hold the chosen dates as DateTime.ToString text, and
        /// GetPationInfoCompleted parses SD back.
        /// </summary>
        private string userNatinalCode, IP,SD,ED, orgnId;
        private List<genaralType> listMedicalCenter, listspProvince;
        private int prvId;
        /// <summary>
        /// lisSD and lisED hold one date each as three strings: Persian year, month and day. They
        /// stay null until the date field is first touched.
        /// </summary>
        private List<string> listMedicalCenterTitle, lisSD, lisED;
        private long pntID;
        /// <summary>
        /// Each flag allows only one date dialog per field. It is set when the dialog is shown and
        /// cleared in the matching closed handler.
        /// </summary>
        private bool isTuchSD,isTuchED;
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.FileSummeryBritevelSearchActivity);
            userNatinalCode = Intent.GetStringExtra("ntId");
            mDialog = new ProgressDialog(this);
            mDialog.SetMessage("لطفا منتظر بمانید...");
            mDialog.SetCancelable(false);
            // The dialog is non-cancelable, so the screen stays blocked until the province
            // callback runs.
            mDialog.Show();
            // The client must exist and have its completed handlers attached before the first
            // async call below; otherwise the province result would have no handler.
            InitializeNobatDarmanSvcClient();    
            spProvince = FindViewById<Spinner>(Resource.Id.spnProvince);
            _client.GetProvinceListAsync();
            EditText txtED = FindViewById<EditText>(Resource.Id.txtED);
            EditText txtSD = FindViewById<EditText>(Resource.Id.txtSD);
            // Touch is raised for each motion event of a gesture, so the isTuch flags in the
            // handlers keep one touch from opening several dialogs.
            txtED.Touch += TxtEDDateTouch;
            txtSD.Touch += TxtSDDateTouch;

            Button btnFind = FindViewById<Button>(Resource.Id.btnFind);
            btnFind.Click+= BtnFind_Click;
        }

        private void BtnFind_Click(object sender, System.EventArgs e)
        {
            try
            {
                PersianCalendar pc = new PersianCalendar();
                // Turns the three Persian parts into the Gregorian DateTime at midnight, stored as
                // text in the current culture. If a field was never touched, its list is null and
                // indexing throws. The catch then shows the error toast, and no request is sent.
                SD = pc.ToDateTime(Int32.Parse(lisSD[0]), Int32.Parse(lisSD[1]), Int32.Parse(lisSD[2]),0,0,0,0).ToString();
                ED = pc.ToDateTime(Int32.Parse(lisED[0]), Int32.Parse(lisED[1]), Int32.Parse(lisED[2]), 0, 0, 0, 0).ToString();
                // Starts the request chain: GetPationInfoCompleted follows it with the
                // file-summary request.
                _client.GetPationInfoAsync(userNatinalCode, IP);
            }
            catch (Exception ex)
            {
                ToastNotification.ToastNoti(this, "خطا در بار گذاری اطلاعات");
            }
        }

        private void TxtEDDateTouch(object sender, View.TouchEventArgs e)
        {
            try
            {
                // While a dialog for this field is open, further touches do nothing.
                if (!isTuchED)
                {
                    FragmentTransaction ft = FragmentManager.BeginTransaction();
                    // Both date fields share the "dialog" tag, so any date dialog still attached
                    // is removed in the same transaction that shows the new one.
                    Fragment prev = FragmentManager.FindFragmentByTag("dialog");
                    if (prev != null)
                    {
                        ft.Remove(prev);
                    }
                    // The back-stack entry lets the Back button pop this transaction and close the
                    // dialog.
                    ft.AddToBackStack(null);
                    // On the first open the picker starts at today's Persian date; later opens
                    // start at the last chosen value.
                    if (lisED == null)
                    {
                        PersianCalendar pc = new PersianCalendar();
                        lisED = new List<string>();
                        lisED.Add(pc.GetYear(DateTime.Now).ToString());
                        lisED.Add(pc.GetMonth(DateTime.Now).ToString());
                        lisED.Add(pc.GetDayOfMonth(DateTime.Now).ToString());
                    }
                    DialogDate dateDialog = DialogDate.NewInstance(null, this, this, lisED);
                    dateDialog.Show(ft, "dialog");
                    // The closed handler writes the chosen date back into lisED and clears
                    // isTuchED.
                    dateDialog.DialogDayClosed += OnDialogEDDayClosed;
                    isTuchED = true;
                }
            }
            catch (Exception ex)
            {
                ToastNotification.ToastNoti(this, "خطا در بار گذاری اطلاعات");
            }
        }
        private void OnDialogEDDayClosed(object sender, DialogEventArgs e)
        {
            EditText txtED = FindViewById<EditText>(Resource.Id.txtED);
            // IsNullOrWhiteSpace already covers the empty case. A blank result shows the
            // placeholder and leaves lisED unchanged.
            if (String.IsNullOrEmpty(e.ReturnStrValue) || string.IsNullOrWhiteSpace(e.ReturnStrValue))
            {
                txtED.Text = "________";

            }
            else
            {
                // When ReturnValue is false, both the text and lisED keep their previous values.
                if (e.ReturnValue)
                {
                    txtED.Text = e.ReturnStrValue;
                    lisED = e.BirthDayValues;
                }
            }
            // Cleared on every path, so the field can open a dialog again.
            isTuchED = false;

        }
        /// <summary>
        /// Mirror of TxtEDDateTouch for the start date, using lisSD, isTuchSD and
        /// OnDialogSDDayClosed.
        /// </summary>
        private void TxtSDDateTouch(object sender, View.TouchEventArgs e)
        {
            try
            {
                if (!isTuchSD)
                {
                    FragmentTransaction ft = FragmentManager.BeginTransaction();
                    Fragment prev = FragmentManager.FindFragmentByTag("dialog");
                    if (prev != null)
                    {
                        ft.Remove(prev);
                    }
                    ft.AddToBackStack(null);
                    if (lisSD == null)
                    {
                        PersianCalendar pc = new PersianCalendar();
                        lisSD = new List<string>();
                        lisSD.Add(pc.GetYear(DateTime.Now).ToString());
                        lisSD.Add(pc.GetMonth(DateTime.Now).ToString());
                        lisSD.Add(pc.GetDayOfMonth(DateTime.Now).ToString());
                    }
                    DialogDate dateDialog = DialogDate.NewInstance(null, this, this, lisSD);
                    dateDialog.Show(ft, "dialog");
                    dateDialog.DialogDayClosed += OnDialogSDDayClosed;
                    isTuchSD = true;
                }
            }
            catch (Exception ex)
            {
                ToastNotification.ToastNoti(this, "خطا در بار گذاری اطلاعات");
            }
        }
        /// <summary>
        /// Mirror of OnDialogEDDayClosed: it updates txtSD and lisSD and always clears isTuchSD.
        /// </summary>
        private void OnDialogSDDayClosed(object sender, DialogEventArgs e)
        {
            EditText txtSD = FindViewById<EditText>(Resource.Id.txtSD);
            if (String.IsNullOrEmpty(e.ReturnStrValue) || string.IsNullOrWhiteSpace(e.ReturnStrValue))
            {
                txtSD.Text = "________";

            }
            else
            {
                if (e.ReturnValue)
                {
                    txtSD.Text = e.ReturnStrValue;
                    lisSD = e.BirthDayValues;
                }
            }
            isTuchSD = false;

        }
        /// <summary>
        /// Builds the client from BaseDoctor's binding and endpoint. It attaches the four completed
        /// handlers that carry the province, center, patient and summary steps.
        /// </summary>
        private void InitializeNobatDarmanSvcClient()
        {
            var binding = BaseDoctor.CreateBasicHttp();
            _client = new NobatDarmanServiceClient(binding, BaseDoctor.EndPoint);
            _client.GetMedicalCenterCompleted += GetMedicalCenterCompleted;
            _client.GetProvinceListCompleted += GetProvinceListCompleted;
            _client.GetPationInfoCompleted += GetPationInfoCompleted;
            _client.GetPationFileSummeryInfoCompleted += GetPationFileSummeryInfoCompleted;
        }

        private void GetProvinceListCompleted(object sender, GetProvinceListCompletedEventArgs e)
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
                // Each service item is copied into a genaralType with id, Title and IP. A null
                // result leaves an empty list, so the spinner shows no items.
                listspProvince = new List<genaralType>();
                if (e.Result != null)
                {
                    foreach (var p in e.Result)
                    {
                        var temp = new genaralType();
                        temp.id = p.id;
                        temp.Title = p.Title;
                        temp.IP = p.IP;
                        listspProvince.Add(temp);
                    }
                }
            }
            RunOnUiThread(() =>
            {
                if (!String.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                }
                else
                {
                    // The adapter holds the genaralType objects themselves. ProvinceSelected
                    // compares the selected item's ToString text with Title, so the lookup works
                    // only when that text equals the Title.
                    var adapterProvince = new ArrayAdapter(this, Resource.Layout.support_simple_spinner_dropdown_item,
                        Resource.Id.spinnerItemText, listspProvince);
                    spProvince.Adapter = adapterProvince;
                    // The handler is attached only after the adapter is set.
                    spProvince.ItemSelected += ProvinceSelected;
                }
                mDialog.Dismiss();
            });

        }

        /// <summary>
        /// Finds the first province whose Title equals the selected text, then reads its id and IP.
        /// A request is sent only for an id above zero.
        /// </summary>
        private void ProvinceSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            prvId = listspProvince.Where(a => a.Title == spProvince.SelectedItem.ToString()).FirstOrDefault().id;
            IP = listspProvince.Where(a => a.Title == spProvince.SelectedItem.ToString()).FirstOrDefault().IP;
            if (prvId > 0)
            {
                _client.GetMedicalCenterAsync(prvId, IP);
            }
        }

        private void GetMedicalCenterCompleted(object sender, GetMedicalCenterCompletedEventArgs e)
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
                // Both lists are rebuilt on each callback. The title list feeds the spinner, and
                // the object list is searched in MedicalCenterItemSelected.
                listMedicalCenterTitle = new List<string>();
                listMedicalCenter = new List<genaralType>();
                foreach (var p in e.Result)
                {
                    var temp = new genaralType();
                    temp.id = p.id;
                    temp.Title = p.Title;
                    temp.IP = p.IP;
                    listMedicalCenterTitle.Add(p.Title);
                    listMedicalCenter.Add(temp);
                }
            }
            RunOnUiThread(() =>
            {
                if (!String.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                    return;
                }
                var spMedicalCenter = FindViewById<Spinner>(Resource.Id.spnMedicalCenter);
                var adapterMedicalCenter = new ArrayAdapter(this, Resource.Layout.support_simple_spinner_dropdown_item,
                    Resource.Id.spinnerItemText, listMedicalCenterTitle);
                spMedicalCenter.Adapter = adapterMedicalCenter;
                // Attached on each successful callback, after the new adapter is in place.
                spMedicalCenter.ItemSelected += MedicalCenterItemSelected;
            });
        }

        private void MedicalCenterItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Takes the first center whose Title contains the selected title and stores that
            // center's IP in orgnId.
            orgnId = listMedicalCenter.Where(a => a.Title.Contains(
                ((sender as Spinner).SelectedItem.ToString())))
                .FirstOrDefault().IP;

        }

        private void GetPationInfoCompleted(object sender, GetPationInfoCompletedEventArgs e)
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
                // On success it stores the patient id and at once requests the summaries by
                // national code and start date. The end date is applied locally in
                // GetPationFileSummeryInfoCompleted.
                pntID = e.Result.PatientId;
                // DateTime.Parse reads the current culture, as ToString did in BtnFind_Click, so
                // the value round-trips.
                _client.GetPationFileSummeryInfoAsync(userNatinalCode, DateTime.Parse(SD));

            }
            RunOnUiThread(() =>
            {
                if (!String.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                }
            });

        }

        private void GetPationFileSummeryInfoCompleted(object sender, GetPationFileSummeryInfoCompletedEventArgs e)
        {
            try
            {
                string msg = null;
                List<FileSummeryHeader> listInfo = null;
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
                    // lisED is padded part by part and joined. For example, year "1400", month "7"
                    // and day "5" give "14000705". An ordinal compare keeps rows whose PrescDate
                    // is not greater than that text, which acts as a date test only when PrescDate
                    // uses the same digit form. The descending string sort then puts the newest
                    // first.
                    listInfo = e.Result.Where(a => string.CompareOrdinal(a.PrescDate, string.Concat(lisED.Select(d => d.PadLeft(2, '0')))) <= 0).OrderByDescending(a => a.PrescDate).ToList();
                }
                RunOnUiThread(() =>
                {
                    if (!String.IsNullOrEmpty(msg))
                    {
                        ToastNotification.ToastNoti(this, msg);
                        return;
                    }
                    FindViewById<ListView>(Resource.Id.listFile).Adapter = new FileSummeryAdaptor(this, listInfo);
                    // An empty result still gets an empty adapter, which clears earlier rows,
                    // before the not-found alert is shown.
                    if (listInfo.Count == 0)
                    {
                        AlertDialog.Builder alert = new AlertDialog.Builder(this);
                        alert.SetMessage("برای کد ملی شما اطلاعاتی یافت نشد!");
                        alert.SetIcon(Resource.Drawable.logo);
                        alert.SetPositiveButton("تایید", (senderAlert, args) => { });
                        alert.Show();
                    }
                });
            }
            catch (Exception ex)
            {
                ToastNotification.ToastNoti(this, "خطا در بار گذاری اطلاعات");
            }
        }
    }
}
