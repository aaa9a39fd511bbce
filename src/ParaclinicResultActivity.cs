/*
 * Fetches a paraclinic result document for the ids passed in the intent and decodes it from
 * base64. It writes it to a fixed PDF file under the documents folder and shows it in a WebView
 * through a bundled pdfviewer page. OnCreate derives the patient id from the national id, sets up
 * the WebView, and then either reuses a file path saved in the instance state or calls
 * GetParaClinkResponse. If no document comes back or a step throws, a toast appears and
 * OnBackPressed runs. The saved "filepath" lets a recreated activity show the PDF again without a
 * new request.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Pdf;
using Android.OS;
using Android.Print;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Newtonsoft.Json.Linq;
using Jalbero.Apk.NobatDarman.Class;
using NobatWcfService;

namespace Jalbero.Apk.NobatDarman
{
    [Activity(Label = "ParaclinicResultActivity")]
    public class ParaclinicResultActivity : BaseActivity
    {
        WebView web_view;
        string _documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
        /// <summary>
        /// Every download is written under this one file name, so only the latest result stays on
        /// disk.
        /// </summary>
        string _pdfPath, localFilename = "thePDFDocument.pdf";
        public NobatDarmanServiceClient _client;
        string _pdfFilePath;
        ProgressDialog mDialog;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ParaclinicResultActivity);

            mDialog = new ProgressDialog(this);
            mDialog.SetMessage("لطفا منتظر بمانید...");
            mDialog.SetCancelable(false);

            ntid = Intent.GetStringExtra("ntId");
            mobile = Intent.GetStringExtra("mobile");

            long paraclinikId = Intent.GetLongExtra("paraclinikId", 0);
            // ParaClinicTypeId arrives as a string extra and is parsed. The other ids are read as
            // long and int extras, with 0 as the default.
            int ParaClinicTypeId  = int.Parse(Intent.GetStringExtra("ParaClinicTypeId"));
            int HspId = Intent.GetIntExtra("HspId", 0);
            var natId = ntid.Trim();
            string PatientId = "";
            // PatientId is the first nine characters of a ten-character national id, parsed as an
            // integer, so leading zeros drop: "0012345678" gives "1234567". Any other length
            // leaves it empty.
            if (natId.Length == 10)
            {
                PatientId = Convert.ToInt32(natId.Substring(0, 9)).ToString();
            }

            InitializeClient();

            web_view = FindViewById<WebView>(Resource.Id.webView);
            WebSettings web_setting = web_view.Settings;
            web_setting.JavaScriptEnabled = true;
            // File-URL access lets the bundled viewer page read the local PDF path it receives in
            // its query string.
            web_setting.AllowFileAccessFromFileURLs = true;
            web_setting.AllowUniversalAccessFromFileURLs = false;
            web_setting.BuiltInZoomControls = true;
            web_view.SetWebChromeClient(new WebChromeClient());

            // A saved path means the file was written before the activity was recreated, so it is
            // shown again without a new request.
            if (savedInstanceState?.GetString("filepath") != null)
            {
                _pdfFilePath = savedInstanceState.GetString("filepath");
                web_view.LoadUrl("file:///android_asset/pdfviewer/index.html?file=" + _pdfFilePath);
            }
            else
            {
                mDialog.Show();
                // Not awaited: OnCreate returns while the request runs, and the progress dialog
                // stays up until the UI callback dismisses it.
                GetParaClinkResponse(paraclinikId, ParaClinicTypeId, HspId, PatientId);
            }
        }

        async Task GetParaClinkResponse(long paraclinikId, int ParaClinicTypeId, int HspId, string PatientId)
        {
            try
            {
                byte[] pdfBytes = null;
                using (var client = new System.Net.Http.HttpClient())
                {
                    // All four values go into the escaped query string of a POST with no body.
                    var requestUri = new System.Uri(@"GetparaKinikresponse?ParaclinicId=" + System.Uri.EscapeDataString(paraclinikId.ToString()) +
                            "&ParaclinicTypeId=" + System.Uri.EscapeDataString(ParaClinicTypeId.ToString()) +
                            "&ID=" + System.Uri.EscapeDataString(HspId.ToString()) +
                            "&PatientId=" + System.Uri.EscapeDataString(PatientId.ToString()), System.UriKind.Relative).ToString();
                    client.BaseAddress = new System.Uri(Constants.apiAddress);
                    client.DefaultRequestHeaders.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                    System.Net.Http.HttpResponseMessage response = await client.PostAsync(requestUri, null);
                    if (response.IsSuccessStatusCode)
                    {
                        string result = await response.Content.ReadAsStringAsync();
                        JObject jsonobj = JObject.Parse(result);
                        // A null "result" leaves pdfBytes null, which leads to the "not ready"
                        // toast below.
                        string _str_Result_doc= jsonobj["result"].Value<string>();
              
                        if (_str_Result_doc !=null)
                        {   
                            pdfBytes =   Convert.FromBase64String(_str_Result_doc);
                        }
                       
                    }
                }

                RunOnUiThread(() =>
                {
                
                    if (pdfBytes != null)
                    {
                    

                    
                  
                        string _documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                        _pdfPath = _documentsPath + "/PDFView";
                        _pdfFilePath = System.IO.Path.Combine(_pdfPath, localFilename);
                        // Either creates the folder, or deletes any previous file at the same path
                        // before writing.
                        if (!Directory.Exists(_pdfPath))
                        {
                            Directory.CreateDirectory(_pdfPath);
                        }
                        else
                        {
                            if (System.IO.File.Exists(_pdfFilePath))
                            {
                                System.IO.File.Delete(_pdfFilePath);
                            }

                        }
                
                        System.IO.File.WriteAllBytes(_pdfFilePath, pdfBytes);
                        if (System.IO.File.Exists(_pdfFilePath))
                        {
                            byte[] doc = System.IO.File.ReadAllBytes(_pdfFilePath);
                        }
                   
           
                        // The viewer page receives the absolute file path as its file parameter.
                        web_view.LoadUrl("file:///android_asset/pdfviewer/index.html?file=" + _pdfFilePath);

                        mDialog.Dismiss();
                        return;
                    }
                    // Reached when no bytes were received, including after a non-success status
                    // code.
                    ToastNotification.ToastNoti(this, "جواب درخواست شما حاضر نمی باشد!");
                    this.OnBackPressed();
                
                });
            }
            catch (Exception)
            {
                ToastNotification.ToastNoti(this, "جواب درخواست شما حاضر نمی باشد!");
                this.OnBackPressed();
            }
        }
        void InitializeClient()
        {
            // instance the binding for basicHttpBinding
            var binding = CreateBasicHttp();
            _client = new NobatDarmanServiceClient(binding, BaseDoctor.EndPoint);
        }

        /// <summary>
        /// Message and buffer sizes are set to int.MaxValue, and the send, open and receive
        /// timeouts all share the same 30 seconds.
        /// </summary>
        public static System.ServiceModel.BasicHttpBinding CreateBasicHttp()
        {
            var binding = new System.ServiceModel.BasicHttpBinding()
            {
                Name = "basicHttpBinding",
                MaxBufferSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue,

            };

            TimeSpan timeout = new TimeSpan(0, 0, 30);
            binding.SendTimeout = timeout;
            binding.OpenTimeout = timeout;
            binding.ReceiveTimeout = timeout;
          
            return binding;
        }
        protected override void OnResume()
        {
            base.OnResume();
            // Reloads the current page on each resume, so the viewer renders the file again.
            web_view.LoadUrl("javascript:window.location.reload( true )");
        }
        protected override void OnPause()
        {
            base.OnPause();
            // Passing true also clears cached files on disk, each time the activity leaves the
            // foreground.
            web_view.ClearCache(true);
        }
        protected override void OnSaveInstanceState(Bundle outState)
        {
            // Stores the path, or null if nothing has been written yet. A null value makes
            // OnCreate take the fetch branch again.
            outState.PutString("filepath", _pdfFilePath);
            base.OnSaveInstanceState(outState);
        }
    }
}
