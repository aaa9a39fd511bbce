/*
 * Drives a form for composing a paraclinic request: a national code, province, service type,
 * medical center, free-text note and up to Constants.MAX_IMAGES attached images, either as a new
 * request or as an edit of one passed in as JSON under the "request" extra. The three spinners
 * form a cascade. LoadProvinces fills the province spinner, its selection runs ProvinceChanged and
 * LoadServiceType, and the service selection runs ServiceTitleChanged and LoadMedicalCentres. Each
 * loader posts to the API on a pool thread and rebinds its spinner inside RunOnUiThread. Images
 * come in through the picker, OnActivityResult, background compression and AddImage, leave through
 * DeleteImage, and are rechecked in OnResume, all sharing the uris list that the grid adapter
 * wraps. SaveRequest validates the form on a pool thread, base64-encodes every attached file and
 * posts the whole request to SetParaRequest or UpdateParaRequest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Provider;
using Android.Views;
using Android.Widget;
using Android.Support.Design.Widget;
using Refractored.Controls;
using Android.Support.V4.Content;
using Android.Support.V4.Graphics.Drawable;
using Android.Graphics.Drawables;
using FFImageLoading.Transformations;
using Android.Text;
using Android.Content.PM;
using System.IO;
using Android;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Jalbero.Apk.NobatDarman.Class;
using Jalbero.Apk.NobatDarman.DataModel;

namespace Jalbero.Apk.NobatDarman
{
    /// <summary>
    /// Orientation and screen size changes are handled by the activity itself, so rotating the
    /// device keeps this instance alive and calls OnConfigurationChanged instead of recreating it.
    /// That keeps the fields below, uris and the loaded lists, without any state saving.
    /// </summary>
    [Activity(Label = "ParaclinicRequest", Icon = "@drawable/icon", Theme = "@style/PC", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class ParaclinicRequestActivity : BaseActivity, View.IOnClickListener
    {
        /// <summary>
        /// Attached images in grid order. ImageAdapter is built over this same list instance, so
        /// Add and RemoveAt followed by NotifyDataSetChanged update the grid. Code that assigns a
        /// new list, as LoadRequest does, also builds a new adapter.
        /// </summary>
        private List<Android.Net.Uri> uris = new List<Android.Net.Uri>();
        private GridView gridView;
        private ImageAdapter image_adapter;
        private Spinner province;
        private Spinner service_title;
        private Spinner medical_center;
        private Button button_attach_file;
        private Button submit_request;
        /// <summary>
        /// Non-null only in edit mode. Its prv, srv and hspl members are set to null one by one
        /// once the matching loader has selected them, so later reloads of a spinner do not jump
        /// back to the old value.
        /// </summary>
        private reqParaAptDto previousReq;
        private AutoCompleteTextView autoNatinalCode;
        /// <summary>
        /// Result of the last national-code check in btnFaverite_OnClick; only that method reads
        /// it.
        /// </summary>
        bool isValidNaN = true;
        /// <summary>
        /// Each list is set to null when its loader starts and stays null if the call fails.
        /// Selection handlers and SaveRequest map a spinner's text back to an entry by comparing
        /// Title with SelectedItem.ToString(), so they depend on the list bound to that spinner.
        /// </summary>
        private List<generalType> prvList, srvList, hsplList;
        private bool isShow;
        private TextView txtError;
        private List<Members> memberList;
        /// <summary>
        /// Blocking progress dialog. The one created in OnCreate is dismissed by LoadProvinces or
        /// by ProvinceChanged on a non-positive id, and SaveRequest replaces it with a new instance
        /// for the submit.
        /// </summary>
        private ProgressDialog mDialog;
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ParaclinicRequest);


            // Perform your own permissions check
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                // The permission is only requested on API 23 and later, and the result is not
                // awaited, so setup goes on whether or not it is granted.
                if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.ReadExternalStorage) != Android.Content.PM.Permission.Granted)
                {
                    RequestPermissions(new[] { Manifest.Permission.ReadExternalStorage }, 0);
                }
            }

            // Non-cancelable, so the form cannot be used until the province list arrives and
            // LoadProvinces dismisses this dialog.
            mDialog = new ProgressDialog(this);
            mDialog.SetMessage("لطفا منتظر بمانید...");
            mDialog.SetCancelable(false);
            mDialog.Show();
            submit_request = FindViewById<Button>(Resource.Id.request_paraclinic_btn_submit);
            submit_request.SetOnClickListener(this);

            button_attach_file = FindViewById<Button>(Resource.Id.request_paraclinic_btn_choose_image);
            button_attach_file.SetOnClickListener(this);

            gridView = FindViewById<GridView>(Resource.Id.request_paraclinic_grid_view);

            autoNatinalCode = FindViewById<AutoCompleteTextView>(Resource.Id.request_paraclinic_txt_nationcod);
            FindViewById<EditText>(Resource.Id.request_paraclinic_txt_description).CustomSelectionActionModeCallback = new CallBackAction();
            // Any edit to the national code resets the province spinner, which through
            // ProvinceChanged reloads the service types for the new code.
            autoNatinalCode.TextChanged += TextChangedNatinalCode;


            autoNatinalCode.CustomSelectionActionModeCallback = new CallBackAction();
            // Each suggestion is "code name family" joined by spaces, so picking one puts that
            // whole string into the field, not just the code.
            memberList = db.GetMembersList();
            List<string> lst = new List<string>();
            foreach (var item in memberList)
            {
                lst.Add(item.natinalNUmber + " " + item.name + " " + item.family);
            }
            var adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleDropDownItem1Line, lst);
            autoNatinalCode.Adapter = adapter;

            medical_center = FindViewById<Spinner>(Resource.Id.request_paraclinic_drop_down_medical_center);
            // Stays disabled until ServiceTitleChanged runs, so a center can only be picked after
            // a service type is chosen.
            medical_center.Enabled = false;

            service_title = FindViewById<Spinner>(Resource.Id.request_paraclinic_drop_down_service);
            service_title.Enabled = false;

            province = FindViewById<Spinner>(Resource.Id.request_paraclinic_drop_down_provinces);
            // Handlers are attached before any adapter is set, so the first selection event raised
            // by binding the province list already starts the service and center cascade.
            province.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(ProvinceChanged);



            service_title.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(ServiceTitleChanged);
            medical_center.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(MedicalCenterChanged);
            FindViewById<Button>(Resource.Id.request_paraclinic_btn_favrite).Click += btnFaverite_OnClick;
            txtError = FindViewById<TextView>(Resource.Id.request_paraclinic_txt_error);
            if (Intent.HasExtra("request"))
            {

                // The stored request carries the previous province, service and center selections,
                // which the loaders use later to preselect spinner entries.
                previousReq = JsonConvert.DeserializeObject<reqParaAptDto>(Intent.GetStringExtra("request"));


                // LoadRequest runs on a pool thread and routes every view change through
                // RunOnUiThread.
                ThreadPool.QueueUserWorkItem(o => LoadRequest(previousReq));
            }

            // Load adding image clicking
            gridView.ItemClick += delegate (object sender, AdapterView.ItemClickEventArgs args)
            {
                // Create a dialog fragment and display image inside it
                FragmentTransaction ft = FragmentManager.BeginTransaction();
                AttachedImageDialogFragment attached_image_dialog = AttachedImageDialogFragment.newInstance();
                Bundle bundle = new Bundle();
                // args.Position indexes uris directly, which holds because the grid's adapter
                // wraps this same list.
                bundle.PutString("image_uri", uris[args.Position].ToString());
                bundle.PutBoolean("enableDelete", true);
                attached_image_dialog.Arguments = bundle;

                attached_image_dialog.Show(ft, "dialog");
            };
            // Queued after all handlers and the edit-mode load are set up. Binding the result
            // fires ProvinceChanged for the first entry.
            ThreadPool.QueueUserWorkItem(o => LoadProvinces());
            // Prefilling the code raises TextChangedNatinalCode, which resets the province
            // selection as on any other edit.
            autoNatinalCode.Text = ntid;
        }

        /// <summary>
        /// Acts only when the entered text is not already a saved member's number. It validates the
        /// code, first for being empty and then with IsValidNatinalCode. On failure it tints the
        /// field, shows txtError and shakes both views. On success it opens DialogFaveriteActivity
        /// for the code.
        /// </summary>
        private void btnFaverite_OnClick(object sender, EventArgs e)
        {
            memberList = db.GetMembersList();
            // Compares the whole field text with natinalNUmber, so text filled in from a
            // suggestion, which also holds name and family, does not count as a match.
            if (!memberList.Where(a => a.natinalNUmber == autoNatinalCode.Text).Any())
            {
                if (string.IsNullOrEmpty(autoNatinalCode.Text))
                {
                    txtError.Text = "کد ملی نمی تواند خالی باشد";

                    Drawable backgroundDrawable = DrawableCompat.Wrap(autoNatinalCode.Background);
                    DrawableCompat.SetTintList(backgroundDrawable, Android.Content.Res.ColorStateList.ValueOf(Android.Graphics.Color.ParseColor("#e8761a")));
                    autoNatinalCode.SetBackgroundDrawable(backgroundDrawable);
                    txtError.Visibility = ViewStates.Visible;
                    var shake = (Android.Views.Animations.RotateAnimation)Android.Views.Animations.AnimationUtils.LoadAnimation(this, Resource.Animation.shake);
                    autoNatinalCode.StartAnimation(shake);
                    txtError.StartAnimation(shake);

                    isValidNaN = false;
                }
                else if (!IsValidNatinalCode(autoNatinalCode.Text))
                {
                    txtError.Text = "کد ملی وارد شده معتبر نمی باشد";

                    Drawable backgroundDrawable = DrawableCompat.Wrap(autoNatinalCode.Background);
                    DrawableCompat.SetTintList(backgroundDrawable, Android.Content.Res.ColorStateList.ValueOf(Android.Graphics.Color.ParseColor("#e8761a")));
                    autoNatinalCode.SetBackgroundDrawable(backgroundDrawable);
                    txtError.Visibility = ViewStates.Visible;
                    var shake = (Android.Views.Animations.RotateAnimation)Android.Views.Animations.AnimationUtils.LoadAnimation(this, Resource.Animation.shake);
                    autoNatinalCode.StartAnimation(shake);
                    txtError.StartAnimation(shake);

                    isValidNaN = false;
                }
                else
                    isValidNaN = true;
                if (isValidNaN)
                {
                    FragmentTransaction ft = FragmentManager.BeginTransaction();
                    // Removing any existing fragment tagged "dialog" in the same transaction keeps
                    // only one of these dialogs on screen. AddToBackStack lets the back button pop
                    // it.
                    Android.App.Fragment prev = FragmentManager.FindFragmentByTag("dialog");
                    if (prev != null)
                    {
                        ft.Remove(prev);
                    }
                    ft.AddToBackStack(null);

                    DialogFaveriteActivity.NewInstance(null, this, autoNatinalCode.Text, ntid).Show(ft, "dialog");
                }

            }



        }

        private void TextChangedNatinalCode(object sender, TextChangedEventArgs e)
        {
          // SetSelection with animate true raises ItemSelected even when position 0 is already
          // selected. This makes ProvinceChanged run again with the new code.
          province.SetSelection(0, true);
        }
        /// <summary>
        /// Fills the form from a stored request. It first resolves the local files for the
        /// request's images and then, on the UI thread, sets the note and code, locks the code
        /// field and binds the found images. It can also offer to download the rest.
        /// </summary>
        async void LoadRequest(reqParaAptDto pc)
        {
            ImageHandler imageHandler = new ImageHandler();

            uris = await imageHandler.GetImagePathsAsync(pc, this);

            RunOnUiThread(() =>
            {
                // The submit button is relabelled for edit mode; SaveRequest separately chooses
                // the update endpoint because previousReq is set.
                submit_request.Text = "ذخیره";
                FindViewById<EditText>(Resource.Id.request_paraclinic_txt_description).Text = pc.reqNote;
                autoNatinalCode.Text = pc.ntlId;
                autoNatinalCode.Enabled = false;

                // Some images in request may have been downloaded
                // Check this and download others
                if (uris.Count < pc.images.Count && (pc.m.id != 5) && (pc.m.id != 7) && (pc.m.id != 8))
                {
                    Android.App.AlertDialog.Builder alert = new AlertDialog.Builder(this);

                    alert.SetMessage("Request images were not found... would you like to download them?");
                    alert.SetIcon(Resource.Drawable.confirm);
                    alert.SetPositiveButton("Yes", async (senderAlert, args) =>
                    {
                        ProgressDialog pd = new ProgressDialog(this);
                        pd.SetMessage("Downloading images... please wait.");
                        pd.SetCancelable(false);
                        pd.Show();

                        // Download all uri's, replace local image file paths
                        uris = await imageHandler.DownloadImages(pc.Id, this);

                        pd.Dismiss();

                        // Reload the adapter now that the `uris` variable contains all up to date local images
                        if (uris != null && uris.Count > 0)
                        {
                            image_adapter = new ImageAdapter(this, uris);
                            gridView.Adapter = image_adapter;
                            gridView.Visibility = ViewStates.Visible;
                        }
                    });

                    // Declining keeps only the images already found locally.
                    alert.SetNegativeButton("No", (senderAlert, args) =>
                    {

                    });

                    alert.SetCancelable(false);
                    alert.Show();
                }

                // Runs right after alert.Show returns, so the grid shows the locally found images
                // while the download question is still open.
                if (uris != null && uris.Count > 0)
                {
                    image_adapter = new ImageAdapter(this, uris);
                    gridView.Adapter = image_adapter;
                    gridView.Visibility = ViewStates.Visible;
                }
            });
        }

        /// <summary>
        /// Posts an empty body to GetProvinceList and reads the "result" property of the JSON reply
        /// as a list of generalType. Any exception or non-success status leaves prvList null.
        /// </summary>
        async void LoadProvinces()
        {
            prvList = null;

            try
            {
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(Constants.apiAddress);
                HttpResponseMessage response = await client.PostAsync("GetProvinceList", null);
                if (response.IsSuccessStatusCode)
                {
                    JObject o = JObject.Parse(await response.Content.ReadAsStringAsync());
                    prvList = JsonConvert.DeserializeObject<List<generalType>>(o["result"].ToString());
                }
            }
            }
            catch (Exception)
            {
                // no answer: prvList stays null and the error is told below
            }

            RunOnUiThread(() =>
            {
                // Load back list into dropdown
                if (prvList != null)
                {
                    // Binding the adapter selects the first entry, which raises ProvinceChanged
                    // and starts the service type load.
                    var adapter = new ArrayAdapter<generalType>(this, Resource.Layout.SpinnerItem, prvList);
                    province.Adapter = adapter;
                    if (!province.Enabled)
                    {
                        province.Enabled = true;
                    }
                    // If there is a previous request, select these items from the spinners
                    if (previousReq != null && previousReq.prv != null)
                    {
                        // The previous province is found by id, not by title, and SetSelection
                        // raises ProvinceChanged again for that entry.
                        int index = prvList.FindIndex(prv => prv.id == previousReq.prv.id);
                        province.SetSelection(index, true);

                        // `prvList != null` then this is the first time form has loaded and the spinners
                        // have been populated, no need to populate again
                        previousReq.prv = null;
                    }
                }
                else
                {
                    ToastNotification.ToastNoti(this, "خطا در بارگذاری استانها!");
                }
                // Dismissed whether the load succeeded or failed, which unblocks the form in both
                // cases.
                mDialog.Dismiss();
            });
        }

        /// <summary>
        /// Loads the centers that match both a province id and a service id. Both ids go into the
        /// query string and the body is empty. A failure leaves hsplList null and shows a toast.
        /// </summary>
        async void LoadMedicalCentres(int prvId, int srvId)
        {
            hsplList = null;

            try
            {
            using (var client = new HttpClient())
            {
                // Each value is passed through Uri.EscapeDataString before it is joined into the
                // relative URI, which is then resolved against Constants.apiAddress.
                string requestUri = new Uri("GetMedicalCentre?prvId=" + Uri.EscapeDataString(prvId.ToString()) + "&srvId=" + Uri.EscapeDataString(srvId.ToString()), UriKind.Relative).ToString();
                client.BaseAddress = new Uri(Constants.apiAddress);
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                HttpResponseMessage response = await client.PostAsync(requestUri, null);
                if (response.IsSuccessStatusCode)
                {
                    JObject o = JObject.Parse(await response.Content.ReadAsStringAsync());
                    hsplList = JsonConvert.DeserializeObject<List<generalType>>(o["result"].ToString());
                }

            }
            }
            catch (Exception)
            {
                // no answer: hsplList stays null and the error is told below
            }

            RunOnUiThread(() =>
            {

                if (hsplList != null)
                {
                    // Load back list into dropdown
                    var adapter = new ArrayAdapter<generalType>(this, Resource.Layout.SpinnerItem, hsplList);
                    // Binding the list selects its first entry and raises MedicalCenterChanged.
                    medical_center.Adapter = adapter;

                    // If there is a previous request, select these items from the spinners
                    if (previousReq != null && previousReq.hspl != null)
                    {
                        // The previous center is matched by id and then cleared, so only the first
                        // load after opening an edit preselects it.
                        int index = hsplList.FindIndex(hspl => hspl.id == previousReq.hspl.id);
                        medical_center.SetSelection(index, true);

                        // `hsplList != null` then this is the first time form has loaded and the spinners
                        // have been populated, no need to populate again
                        previousReq.hspl = null;
                    }
                }
                else
                {
                    ToastNotification.ToastNoti(this, "خطا در بارگذاری مرکز درمانی!");
                }
            });

        }

        /// <summary>
        /// Loads the service types for a province and national code. forceIncludeSrvId carries the
        /// previous request's service id, or 0 when there is none, so the server can include that
        /// service even if it would not list it otherwise.
        /// </summary>
        async void LoadServiceType(int prvId, string ntlId = null)
        {
            srvList = null;

            try
            {
            using (var client = new HttpClient())
            {
                int forceIncludeSrvId = 0;

                if (previousReq != null && previousReq.srv != null)
                {
                    forceIncludeSrvId = previousReq.srv.id;
                }

                string requestUri = new Uri("GetServiceType?prvId=" + Uri.EscapeDataString(prvId.ToString()) + "&ntlId=" + Uri.EscapeDataString(ntlId) + "&forceIncludeSrvId=" + Uri.EscapeDataString(forceIncludeSrvId.ToString()), UriKind.Relative).ToString();
                client.BaseAddress = new Uri(Constants.apiAddress);
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                HttpResponseMessage response = await client.PostAsync(requestUri, null);
                if (response.IsSuccessStatusCode)
                {
                    JObject o = JObject.Parse(await response.Content.ReadAsStringAsync());
                    srvList = JsonConvert.DeserializeObject<List<generalType>>(o["result"].ToString());
                }

            }
            }
            catch (Exception)
            {
                // no answer: srvList stays null and the error is told below
            }

            RunOnUiThread(() =>
            {

                if (srvList != null)
                {
                    // Load back list into dropdown
                    var adapter = new ArrayAdapter<generalType>(this, Resource.Layout.SpinnerItem, srvList);
                    // Binding the list selects its first entry and raises ServiceTitleChanged,
                    // which goes on to load the centers for that service.
                    service_title.Adapter = adapter;

                    // If there is a previous request, select these items from the spinners
                    if (previousReq != null && previousReq.srv != null)
                    {
                        int index = srvList.FindIndex(srv => srv.id == previousReq.srv.id);
                        service_title.SetSelection(index, true);

                        // `srvList != null` then this is the first time form has loaded and the spinners
                        // have been populated, no need to populate again
                        previousReq.srv = null;
                    }
                }
                else
                {
                    ToastNotification.ToastNoti(this, "خطا دربارگذاری نوع خدمت!");
                }
            });
        }

        /// <summary>
        /// Rechecks the first two attachments after returning from another screen, such as the
        /// picker, and drops any whose file can no longer be opened. Index 1 is checked before
        /// index 0, so removing the second entry does not shift the first. Example: if both are
        /// missing, index 1 is removed first and then index 0.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            // Check if previous selected images is still valid
            bool resetAdapter = false;

            if (uris != null && uris.Count > 1 && uris[1] != null)
            {
                try
                {
                    MediaStore.Images.Media.GetBitmap(ContentResolver, uris[1]);
                }
                catch (Java.IO.FileNotFoundException)
                {
                    uris.RemoveAt(1);
                    resetAdapter = true;
                }
            }
            if (uris != null && uris.Count > 0 && uris[0] != null)
            {
                try
                {
                    MediaStore.Images.Media.GetBitmap(ContentResolver, uris[0]);
                }
                catch (Java.IO.FileNotFoundException)
                {
                    uris.RemoveAt(0);
                    resetAdapter = true;
                }
            }

            if (resetAdapter)
            {
                image_adapter.NotifyDataSetChanged();
                gridView.InvalidateViews();
            }

            // The attach button's state is derived again from the current count, so it reflects
            // any removals made above.
            if (uris != null && uris.Count >= Constants.MAX_IMAGES)
            {
                FindViewById<Button>(Resource.Id.request_paraclinic_btn_choose_image).Enabled = false;
            }
            else if (uris != null && uris.Count < Constants.MAX_IMAGES)
            {
                FindViewById<Button>(Resource.Id.request_paraclinic_btn_choose_image).Enabled = true;
            }
        }

        /// <summary>
        /// May be called from a worker thread, as after compression, so the list and adapter are
        /// only touched inside RunOnUiThread. The adapter is created on the first image and only
        /// notified after that.
        /// </summary>
        protected void AddImage(string image_path)
        {
            RunOnUiThread(() =>
            {
                if (uris.Count < Constants.MAX_IMAGES)
                {
                    Android.Net.Uri selected_image_uri = Android.Net.Uri.FromFile(new Java.IO.File(image_path));
                    uris.Add(selected_image_uri);

                    if (image_adapter == null)
                    {
                        image_adapter = new ImageAdapter(this, uris);
                        gridView.Adapter = image_adapter;
                    }
                    else
                    {
                        image_adapter.NotifyDataSetChanged();
                    }

                    gridView.Visibility = ViewStates.Visible;

                    // Disables attaching once the count reaches the limit. Example: with
                    // MAX_IMAGES of 3, the third image disables the button.
                    if (uris.Count >= Constants.MAX_IMAGES)
                    {
                        FindViewById<Button>(Resource.Id.request_paraclinic_btn_choose_image).Enabled = false;
                    }
                }
            });
        }

        /// <summary>
        /// Handles the picker result. It resolves the returned content URI to a file path and
        /// rejects files larger than MAX_IMAGE_FILESIZE with a toast. Otherwise it writes a scaled,
        /// compressed copy into the app directory, and the picked file itself is only read.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == Constants.IMAGE_PICKER_ID && resultCode == Result.Ok && data != null && uris.Count <= Constants.MAX_IMAGES)
            {
                try
                {
                    Android.Net.Uri uri = data.Data;
                    FileHandler fileHandler = new FileHandler();
                    string selected_image_path = fileHandler.GetPathToImage(uri, this);
                    long selected_image_filesize = fileHandler.GetFilesize(selected_image_path);
                    if (selected_image_filesize > Constants.MAX_IMAGE_FILESIZE)
                    {
                        Toast.MakeText(this, "حجم تصویر بیش از حد مجاز است!\nلطفا کیفیت تصویر را کاهش دهید.", ToastLength.Long).Show();
                    }
                    else
                    {
                        // A fresh GUID name means repeated picks of the same photo never overwrite
                        // one another.
                        string filename = System.Guid.NewGuid().ToString() + ".jpg";
                        string save_path = Path.Combine(fileHandler.GetAppDirectoryAbsolutePath(this), filename);
                        ImageHandler imageHandler = new ImageHandler();

                        // Compress image and attach to request
                        Task.Run(() => {
                            Task.Run(async () => {
                                Android.Graphics.BitmapFactory.Options options = await imageHandler.GetBitmapOptionsAsync(selected_image_path);
                                // The image is decoded scaled down to fit 720 by 720 before it is
                                // compressed, which keeps memory use bounded for large photos.
                                Android.Graphics.Bitmap image = await imageHandler.LoadScaledDownBitmapForDisplayAsync(selected_image_path, options, 720, 720);
                                await Task.Run(() => {
                                    imageHandler.CompressImage(image, save_path, Constants.REQ_IMAGE_FILESIZE, 80);
                                    // AddImage is called only after the compressed file has been
                                    // written, so the grid never shows a file that is still being
                                    // written.
                                    AddImage(save_path);
                                });
                            });
                        });
                    }
                }
                catch (Exception e)
                {
                    Android.Util.Log.Debug("TEST", e.ToString());
                }
            }
        }

        /// <summary>
        /// Does not call the base method. It starts HomeActivity with the ntId and mobile extras
        /// instead of finishing this screen.
        /// </summary>
        public override void OnBackPressed()
        {
            Intent intent = new Intent(this, typeof(HomeActivity));
            intent.PutExtra("ntId", ntid);
            intent.PutExtra("mobile", mobile);
            StartActivity(intent);
        }
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
        }

        // Deletes image from the imageview and from the private memory folder
        public void DeleteImage(string image_uri)
        {
            // The URI string comes from the attached-image dialog. The file is deleted only if it
            // exists, and the list entry is then found by comparing Path values, so string forms
            // that differ but point to the same file still match.
            Android.Net.Uri image_to_delete_uri = Android.Net.Uri.Parse(image_uri);
            Java.IO.File file = new Java.IO.File(image_to_delete_uri.Path);
            if (file.Exists())
            {
                file.Delete();
                uris.RemoveAt(uris.FindIndex(uri => { return uri.Path == image_to_delete_uri.Path; }));
                image_adapter.NotifyDataSetChanged();
                gridView.InvalidateViews(); // This is for safety, hate to lose an image
                if (uris.Count <= Constants.MAX_IMAGES)
                {
                    FindViewById<Button>(Resource.Id.request_paraclinic_btn_choose_image).Enabled = true;
                }
                if (uris.Count == 0)
                {
                    // Hides the grid once the last image is removed; AddImage makes it visible
                    // again.
                    gridView.Visibility = ViewStates.Invisible;
                }
            }
        }

        /// <summary>
        /// Time of the last accepted click in elapsed-realtime milliseconds, used by OnClick to
        /// ignore double taps.
        /// </summary>
        long lastClickTime = 0;
        public void OnClick(View v)
        {
            // Any click within 1000 ms of the last accepted one is ignored. Example: a tap at 600
            // ms after the previous one is dropped, one at 1200 ms is handled.
            if (SystemClock.ElapsedRealtime() - lastClickTime < 1000)
            {
                return;
            }
            lastClickTime = SystemClock.ElapsedRealtime();
            if (v.Id == Resource.Id.request_paraclinic_btn_choose_image)
            {
                v.Enabled = false;
                // Open image picker intent to fetch image
                Intent imageIntent = new Intent();
                imageIntent.SetType("image/*");
                imageIntent.SetAction(Intent.ActionGetContent);
                // The result comes back through OnActivityResult, matched on
                // Constants.IMAGE_PICKER_ID.
                StartActivityForResult(Intent.CreateChooser(imageIntent, "Select photo"), Constants.IMAGE_PICKER_ID);
                // StartActivityForResult returns without waiting for the picker, so the button is
                // enabled again right away.
                v.Enabled = true;
            }
            else if (v.Id == Resource.Id.request_paraclinic_btn_submit)
            {
                //---------------------
                // Send request
                //---------------------

                ThreadPool.QueueUserWorkItem(o => SaveRequest());
            }

        }
        /// <summary>
        /// Runs on a pool thread. Checks are made in a fixed order: code, province, center,
        /// service, then at least one image. The first failure shows its toast and ends the method.
        /// Only when all pass does it build and post the request, reporting the result on the UI
        /// thread.
        /// </summary>
        private async void SaveRequest()
        {
            if (string.IsNullOrEmpty(autoNatinalCode.Text) || !IsValidNatinalCode(autoNatinalCode.Text))
            {
                RunOnUiThread(() =>
                {
                    ToastNotification.ToastNoti(this, "کد ملی وارد شده معتبر نمی باشد!");
                });
            }
           else if (string.IsNullOrEmpty(province.SelectedItem?.ToString()))
            {
                RunOnUiThread(() =>
                {
                    ToastNotification.ToastNoti(this, "استان را انتخاب نمایید!");
                });
            }
            else if (string.IsNullOrEmpty(medical_center.SelectedItem?.ToString()))
            {
                RunOnUiThread(() =>
                {
                    ToastNotification.ToastNoti(this, "مزکز درمانی را انتخاب نمایید!");
                });
            }
            else if (string.IsNullOrEmpty(service_title.SelectedItem.ToString()))
            {
                RunOnUiThread(() =>
                {
                    ToastNotification.ToastNoti(this, "نوع خدمت را انتخاب نمایید!");
                });
            }
            else if (uris == null || uris.Count == 0)
            {
                RunOnUiThread(() =>
                {
                    ToastNotification.ToastNoti(this, "تصویر نسخه را به فایل پیوست نمایید!");
                });
            }
            else
            {

                RunOnUiThread(() =>
                {
                    mDialog = new ProgressDialog(this);
                    mDialog.SetMessage("لطفا منتظر بمانید...");
                    mDialog.SetCancelable(false);
                    mDialog.Show();
                });

                // Set to true only when the HTTP call succeeds and the reply's "result" is true;
                // every other outcome ends in the error toast.
                bool success = false;
                //-------------------------
                // Prepare request info
                //-------------------------
                string description = FindViewById<EditText>(Resource.Id.request_paraclinic_txt_description).Text;


                // Fetch and JSON encode images
                List<reqParaAptImgDto> images = new List<reqParaAptImgDto>();
                // Each attached file is read in full and base64-encoded, and its last path segment
                // is sent as the image name. The whole payload is held in memory at once.
                foreach (Android.Net.Uri uri in uris)
                {
                    string base64string = Convert.ToBase64String(System.IO.File.ReadAllBytes(uri.Path));

                    reqParaAptImgDto img = new reqParaAptImgDto()
                    {
                        imgBase64Encoded = base64string,
                        imgNm = uri.LastPathSegment
                    };

                    images.Add(img);
                }

                // Service and center entries are found by matching the spinner text to Title in
                // the loaded lists. FirstOrDefault gives null when nothing matches, and such nulls
                // are then left out of the JSON.
                reqParaAptDto pc = new reqParaAptDto()
                {
                    ntlId = autoNatinalCode.Text,
                   hspl = hsplList.Where(a => a.Title == medical_center.SelectedItem.ToString()).FirstOrDefault(),
                   srv = srvList.Where(a => a.Title == service_title.SelectedItem.ToString()).FirstOrDefault(),
                   
                    reqNote = description,
                    images = images
                };

                if (previousReq != null)
                {
                    // Other fields in this request object are not fully set
                    // so the old object wont save moreover a trigger on the server
                    // is blacklisting certain requestModel ids, so lets set it to 0
                    pc.reqD = previousReq.reqD;
                    // In edit mode the server-side identifiers and dates are copied from the
                    // stored request, so the update targets the same record.
                    pc.HsplNote = previousReq.HsplNote;
                    pc.Id = previousReq.Id;
                    pc.aptD = previousReq.aptD;
                    pc.aptid = previousReq.aptid;
                    pc.m = new generalType() { id = 0 };
                }


                //-------------
                // Send req
                //-------------
                try
                {
                using (var client = new HttpClient())
                {
                    // NullValueHandling.Ignore leaves every null property out of the body, so
                    // fields never set on pc are not sent at all.
                    var content = new StringContent(JsonConvert.SerializeObject(pc, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore }), System.Text.Encoding.UTF8, "application/json");

                    client.BaseAddress = new Uri(Constants.apiAddress);
                    client.DefaultRequestHeaders.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    HttpResponseMessage response;

                    // The endpoint depends only on whether the screen was opened with a previous
                    // request.
                    if (previousReq != null)
                    {
                        response = await client.PostAsync("UpdateParaRequest", content);
                    }
                    else
                    {
                        response = await client.PostAsync("SetParaRequest", content);
                    }
                    if (response.IsSuccessStatusCode)
                    {
                        JObject o = JObject.Parse(await response.Content.ReadAsStringAsync());
                        // bool.Parse accepts only true or false text; any other "result" value
                        // throws, which the catch below turns into a failed save.
                        if (bool.Parse(o["result"].ToString()))
                        {
                            success = true;
                        }

                    }
                }
                }
                catch (Exception)
                {
                    // no answer: success stays false and the error is told below
                }

                RunOnUiThread(() =>
                {
                    // Dismissed before either outcome is shown, so the form is unblocked whether
                    // the save worked or not.
                    mDialog.Dismiss();

                    if (success)
                    {
                        Android.App.AlertDialog.Builder alert = new AlertDialog.Builder(this);
                        alert.SetMessage("درخواست شما با موفقیت ثبت گردید. از طریق صفحه پیگیری پاسخ برای شما ارسال میگردد.");
                        alert.SetIcon(Resource.Drawable.confirm);
                        alert.SetPositiveButton("تایید", (senderAlert, args) =>
                        {
                            // Confirming opens ParaclinicRequestFollowUp with the session's ntId
                            // and mobile and the code just submitted.
                            Intent intent = new Intent(this, typeof(ParaclinicRequestFollowUp));
                            intent.PutExtra("ntId", ntid);
                            intent.PutExtra("mobile", mobile);
                            intent.PutExtra("selectedNtlId", autoNatinalCode.Text);
                            StartActivity(intent);
                        });
                        alert.SetCancelable(false);


                        alert.Show();
                    }
                    else
                    {
                        ToastNotification.ToastNoti(this, "سیستم ثبت با خطا مواجه گردید!");
                    }
                });
            }


        }
        /// <summary>
        /// Maps the selected province title back to its id. A positive id clears and disables the
        /// center spinner, enables the service spinner and queues LoadServiceType with the current
        /// code text. A non-positive id clears both dependent spinners and dismisses mDialog.
        /// </summary>
        public void ProvinceChanged(object sender, AdapterView.ItemSelectedEventArgs args)
        {
            // Fetch province ID
            generalType prvGType = prvList.Where(a => a.Title == province.SelectedItem.ToString()).FirstOrDefault();
           
            int prvId = prvGType.id;
            if (prvId > 0)
            {
                medical_center.Adapter = null;
                medical_center.Enabled = false;
                service_title.Enabled = true;
                // Get service type list related to this prvId
                ThreadPool.QueueUserWorkItem(o => LoadServiceType(prvId, autoNatinalCode.Text));
            }
            else
            {
                service_title.Adapter = null;
                medical_center.Adapter = null;
                // Covers the case where the first province entry has a non-positive id, so the
                // loading dialog from OnCreate still closes.
                mDialog.Dismiss();
            }
        }

        /// <summary>
        /// This function takes the current data is fields and files that have been selected
        /// to create a filename and renames it adequately
        /// 
        /// I needed to put this here because the order the dropdowns update is not consistent!!!!
        /// </summary>
        public void UpdateFilename()
        {
            // Renames every attached file using its index, the code, the three selected titles and
            // the current time, through FileHandler. It acts only when images exist and all four
            // inputs are filled.
            if (uris != null && uris.Count > 0 &&
                !string.IsNullOrEmpty(autoNatinalCode.Text) &&
                !string.IsNullOrEmpty(medical_center.SelectedItem.ToString()) &&
                !string.IsNullOrEmpty(province.SelectedItem.ToString()) &&
                !string.IsNullOrEmpty(service_title.SelectedItem.ToString()))
            {
                for (int i = 0; i < uris.Count; i++)
                {
                    FileHandler fileHandler = new FileHandler();
                    string filename = Path.Combine(fileHandler.GetAppDirectoryAbsolutePath(this),
                        fileHandler.GenerateFilename(i, autoNatinalCode.Text, province.SelectedItem.ToString(), service_title.SelectedItem.ToString(), medical_center.SelectedItem.ToString(), DateTime.Now)
                        );
                    fileHandler.UpdateFilename(uris[i], filename, this);
                }
            }
        }
        /// <summary>
        /// Enables the center spinner, turns the selected province and service titles into ids from
        /// the loaded lists, and queues LoadMedicalCentres with both ids.
        /// </summary>
        public void ServiceTitleChanged(object sender, AdapterView.ItemSelectedEventArgs args)
        {
            medical_center.Enabled = true;
            int prvId = prvList.Where(a => a.Title == province.SelectedItem.ToString()).FirstOrDefault().id;
            int srvId = srvList.Where(a => a.Title == service_title.SelectedItem.ToString()).FirstOrDefault().id;
            // Get hopital list related to this prvId
            ThreadPool.QueueUserWorkItem(o => LoadMedicalCentres(prvId, srvId));
        }
        /// <summary>
        /// Choosing a center starts no further loading; SaveRequest reads the selected center only
        /// at submit time.
        /// </summary>
        public void MedicalCenterChanged(object sender, AdapterView.ItemSelectedEventArgs args)
        {
           
        }
    }
}
