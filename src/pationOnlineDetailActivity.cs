/*
 * Shows one online patient's details, the request they sent and its attachments, and opens a chat
 * with them. OnCreate reads the patient from the intent as JSON and starts two loads at once: the
 * photo comes from the SOAP service client through the GetPntImgCompleted event, and the request
 * record is read with an HTTP POST in GetReqFile. Each attachment goes to the first free image
 * button through SetImage. The photo bytes are kept in _PationImage, which ChatClick later passes
 * to ChatActivity, so the chat gets no picture if the user opens it before the photo arrives.
 */
using Android.App;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using Jalbero.Apk.NobatDarman.Class;
using Jalbero.Apk.NobatDarman.DataModel;
using NobatWcfService;
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ServiceModel;
using System.Threading.Tasks;


namespace Jalbero.Apk.NobatDarman
{
    [Activity(Label = "pationOnlineDetailActivity")]
    public class pationOnlineDetailActivity : BaseActivity
    {
        /// <summary>
        /// The five buttons are attachment slots. A slot counts as free while it is not Visible,
        /// and SetImage makes it Visible once it is filled.
        /// </summary>
        ImageButton img1;
        ImageButton img2;
        ImageButton img3;
        ImageButton img4;
        ImageButton img5;
        Android.Media.MediaPlayer mediaPlayer = null;
        private ProgressDialog mDialog;
        PationOnline pntOnline;
        /// <summary>
        /// Set only by GetPntImgCompleted, and read by ChatClick for the chat's picture.
        /// </summary>
        byte[] _PationImage;

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.pationOnlineDetails);
            // The "pntOnline" extra must hold a PationOnline serialized with Json.NET.
            pntOnline = Newtonsoft.Json.JsonConvert.
                DeserializeObject<PationOnline>(this.Intent.GetStringExtra("pntOnline"));
            // Must run before GetPntImgAsync, because it creates _client and attaches the handler
            // that receives the photo.
            InitializeNobatDarmanSvcClient();
            mDialog = new Android.App.ProgressDialog(this);
            mDialog.SetMessage("در حال دریافت اطلاعات...");
            mDialog.SetCancelable(false);
            // The dialog blocks the screen only until the attachments are loaded. The photo
            // request runs on its own and may finish before or after the dialog is dismissed.
            mDialog.Show();
            // Returns at once. The photo or the error reaches GetPntImgCompleted later.
            _client.GetPntImgAsync(pntOnline.ntlid);
            this.FindViewById<TextView>(Resource.Id.PatientNatCode).Text = "کد ملی : " + pntOnline.ntlid;
            this.FindViewById<TextView>(Resource.Id.PatientName).Text = "نام:" + pntOnline.name;
            this.FindViewById<TextView>(Resource.Id.PatientAge).Text = "سن: " + pntOnline.dob;
            img1 = this.FindViewById<ImageButton>(Resource.Id.img1);
            img2 = this.FindViewById<ImageButton>(Resource.Id.img2);
            img3 = this.FindViewById<ImageButton>(Resource.Id.img3);
            img4 = this.FindViewById<ImageButton>(Resource.Id.img4);
            img5 = this.FindViewById<ImageButton>(Resource.Id.img5);
            reqParaAptDto request = await GetReqFile(pntOnline.reqId);
            // A null result still lets the method go on: the note is left empty and the loop below
            // runs over an empty sequence.
            if (request == null)
                ToastNotification.ToastNoti(this, "خطا در دریافت اطلاعات");
            this.FindViewById<Android.Support.Design.Widget.TextInputEditText>(Resource.Id.reqNote_t).Text = request?.reqNote;
            foreach (reqParaAptImgDto item in request?.images ?? Enumerable.Empty<reqParaAptImgDto>())
            {
                // The extension starts at the first dot, so "scan.v2.jpg" gives ".v2.jpg". That
                // matches no known type and gets the PDF icon. The test is also case-sensitive, so
                // ".JPG" ends up there too.
                int ext_index = item.imgNm.IndexOf('.');
                string ext = item.imgNm.Substring(ext_index);
                // Each attachment fills the first free slot, so a sixth or later attachment is
                // silently not shown.
                if (img1.Visibility != ViewStates.Visible)
                    SetImage(item, ext, img1);
                else if (img2.Visibility != ViewStates.Visible)
                    SetImage(item, ext, img2);
                else if (img3.Visibility != ViewStates.Visible)
                    SetImage(item, ext, img3);
                else if (img4.Visibility != ViewStates.Visible)
                    SetImage(item, ext, img4);
                else if (img5.Visibility != ViewStates.Visible)
                    SetImage(item, ext, img5);
            }
            mDialog.Dismiss();
            // The handler is attached only after loading, so the chat button does nothing until
            // then.
            this.FindViewById<Button>(Resource.Id.btn_chat).Click += ChatClick;
        }

        private void ChatClick(object sender, EventArgs e)
        {
            try
            {
                chatInfoBase chatInfo = new chatInfoBase
                {
                    ntlId = pntOnline.ntlid,
                    pic = _PationImage,
                    backGroundColor = (int)BackGroundColorEnum.ChatColor,
                    name = pntOnline.name,
                    old = pntOnline.dob,
                    background = (int)ChatFormBackGround.background10,
                    reqId = pntOnline.reqId
                };
                Android.Content.Intent intent = new Android.Content.Intent(this, typeof(ChatActivity));
                intent.PutExtra("ntId", ntid);
                intent.PutExtra("mobile", mobile);
                // The chat details travel as JSON. Json.NET writes the picture bytes as a base64
                // string.
                intent.PutExtra("chatInfoBase", Newtonsoft.Json.JsonConvert.SerializeObject(chatInfo));
                this.StartActivity(intent);
            }
            catch (Exception)
            {
                  
            }

        }

        /// <summary>
        /// Picks the icon and the click action from the extension. Only ".jpg" and ".png" are
        /// decoded and shown inline, and every other type is written to a file first.
        /// </summary>
        private void SetImage(reqParaAptImgDto attachment, string typ, ImageButton img)
        {
            if (typ == ".jpg" || typ == ".png")
            {
                MemoryStream ms = new MemoryStream(attachment.img);
                var _img = Drawable.CreateFromStream(ms, "pc1");
                img.SetImageDrawable(_img);
                // The drawable is captured by the closure, so the viewer shows the same decoded
                // image without reading the bytes again.
                img.Click += delegate
                {
                    var transaction = this.FragmentManager.BeginTransaction();
                    const string fragmentTag = "dialog";
                    var dialogFragment = ImageViweverFragment.NewInstance(null, this, _img, "", typ);
                    dialogFragment.Show(transaction, fragmentTag);
                };
            }
            else if (typ == ".mp3")
            {
                img.SetImageResource(Resource.Drawable.sound);
                string folder = Android.OS.Environment.ExternalStorageDirectory + "/download/";
                // The file keeps the attachment's own name, so a second attachment with the same
                // name overwrites the first.
                string filePath = System.IO.Path.Combine(folder, attachment.imgNm);
                File.WriteAllBytes(filePath, attachment.img);
                img.Click += delegate
                {
                    var transaction = this.FragmentManager.BeginTransaction();
                    const string fragmentTag = "dialog";
                    var dialogFragment = ImageViweverFragment.NewInstance(null, this, null, filePath, typ);
                    dialogFragment.Show(transaction, fragmentTag);
                };
            }
            else
            {
                // Anything that is not ".mp4" here, including unknown extensions, is shown with
                // the PDF icon.
                if (typ == ".mp4")
                {
                    img.SetImageResource(Resource.Drawable.video);
                }
                else
                {
                    img.SetImageResource(Resource.Drawable.pdf);
                }
                string folder = Android.OS.Environment.ExternalStorageDirectory + "/download/";
                string filePath = System.IO.Path.Combine(folder, attachment.imgNm);
                File.WriteAllBytes(filePath, attachment.img);
                img.Click += delegate
                {
                    var transaction = this.FragmentManager.BeginTransaction();
                    const string fragmentTag = "dialog";
                    var dialogFragment = ImageViweverFragment.NewInstance(null, this, null, filePath, typ);
                    dialogFragment.Show(transaction, fragmentTag);
                };
            }
            // Marks the slot as taken for the loop in OnCreate.
            img.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Writes the bytes to a temporary file in the first external cache directory and plays
        /// that file through the shared mediaPlayer. Only IOException is caught.
        /// </summary>
        private void playMp3(byte[] mp3SoundByteArray)
        {

            try
            {
                // create temp file that will hold byte array
                Java.IO.File tempMp3 = Java.IO.File.CreateTempFile("kurchina", "mp3", GetExternalCacheDirs().First());
                tempMp3.DeleteOnExit();
                Java.IO.FileOutputStream fos = new Java.IO.FileOutputStream(tempMp3);
                fos.Write(mp3SoundByteArray);
                fos.Close();

                // resetting mediaplayer instance to evade problems
                mediaPlayer.Reset();

                Java.IO.FileInputStream fis = new Java.IO.FileInputStream(tempMp3);
                mediaPlayer.SetDataSource(fis.FD);

                mediaPlayer.Prepare();
                mediaPlayer.Start();
            }
            catch (System.IO.IOException ex)
            {
                string s = ex.ToString();
            }

        }

        /// <summary>
        /// Posts with no body and expects a JSON object whose "result" property holds the request.
        /// It returns null on a non-success status or on any exception, including a missing
        /// "result" property.
        /// </summary>
        private static async Task<reqParaAptDto> GetReqFile(int reqId)
        {
            try
            {
                reqParaAptDto request = null;
                using (HttpClient client = new HttpClient())
                {
                    // For reqId 42 the path is "GetAptPntReqInfoById?reqId=42", which is resolved
                    // against Constants.apiAddress.
                    var uri = new Uri("GetAptPntReqInfoById?reqId=" + Uri.EscapeDataString(reqId.ToString()), UriKind.Relative).ToString();
                    client.BaseAddress = new Uri(Constants.apiAddress);
                    client.DefaultRequestHeaders.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    // Make the POST request
                    var response = await client.PostAsync(uri, null);
                    if (response.IsSuccessStatusCode)
                    {
                        // The response has already been awaited, and the body is then read by
                        // blocking on .Result.
                        var jsonResponse = Newtonsoft.Json.Linq.JObject.Parse(response.Content.ReadAsStringAsync().Result);
                        request = Newtonsoft.Json.JsonConvert.DeserializeObject<reqParaAptDto>(jsonResponse["result"].ToString());

                    }
                }
                return request;
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Uses the shared binding and endpoint from BaseDoctor. The handler must be attached
        /// before the async call starts, or the result would be lost.
        /// </summary>
        private void InitializeNobatDarmanSvcClient()
        {
            BasicHttpBinding binding = BaseDoctor.CreateBasicHttp();
            _client = new NobatDarmanServiceClient(binding, BaseDoctor.EndPoint);
            _client.GetPntImgCompleted += new EventHandler<GetPntImgCompletedEventArgs>(GetPntImgCompleted);
        }

        /// <summary>
        /// The event may be raised off the UI thread, so all view work is marshalled through
        /// RunOnUiThread. An error takes priority over cancellation.
        /// </summary>
        void GetPntImgCompleted(object sender, GetPntImgCompletedEventArgs e)
        {
            string msg = null;
            byte[] img = null;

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
                img = e.Result;
            }
            RunOnUiThread(() =>
            {

                // On error or cancellation only a toast is shown, and both the photo view and
                // _PationImage are left as they were.
                if (!String.IsNullOrEmpty(msg))
                {
                    ToastNotification.ToastNoti(this, msg);
                    return;
                }

                if (img != null)
                {
                    _PationImage = img;
                    MemoryStream ms = new MemoryStream(img);
                    this.FindViewById<ImageView>(Resource.Id.img).SetImageDrawable(Drawable.CreateFromStream(ms, "pc1"));
                }
                else
                {
                    // An empty reply shows the default patient drawable and clears any earlier
                    // photo, so the chat then gets no picture.
                    _PationImage = null;
                    this.FindViewById<ImageView>(Resource.Id.img).SetImageResource(Resource.Drawable.patient);
                }
            });
        }

    }
}
