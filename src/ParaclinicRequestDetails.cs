/*
 * Shows one paraclinic request received as JSON. It fills the labels with text, Persian digits and
 * Persian-calendar dates, and offers edit and cancel buttons depending on request.m.id. OnCreate
 * deserializes the request into a shared field that the note click handlers, CancelRequest and
 * LoadImagesAsync all read. Image paths are looked up on a thread-pool thread; LoadImagesAsync
 * then fills a grid on the UI thread and may offer to download missing images. EnableImageClick
 * opens a tapped grid item from the same shared image_paths list. Back, done and a successful
 * cancel each start a new activity that carries the inherited ntid and mobile values.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Jalbero.Apk.NobatDarman.Class;
using Jalbero.Apk.NobatDarman.DataHelper;
using Jalbero.Apk.NobatDarman.DataModel;
using static Android.Views.View;

namespace Jalbero.Apk.NobatDarman
{
    [Activity(Label = "ParaclinicRequestDetails")]
    public class ParaclinicRequestDetails : BaseActivity, IOnClickListener, IDialogInterfaceOnClickListener
    {
        /// <summary>
        /// Set only in OnCreate from the "request" extra. Without that extra it stays null, and
        /// none of the listeners or the image load that read it are ever wired.
        /// </summary>
        reqParaAptDto request;
        /// <summary>
        /// Assigned first by LoadImagesAsync and again by the download callback. The grid's
        /// item-click handler indexes into it by position, so it has to match the adapter currently
        /// on the grid.
        /// </summary>
        List<Android.Net.Uri> image_paths;

        /// <summary>
        /// Keeps the layout's default text when param is null or empty, so only real values
        /// overwrite a label.
        /// </summary>
        public void assignString(string param, TextView textView)
        {
            if (!string.IsNullOrEmpty(param))
            {
                textView.Text = param;
            }
        }

        /// <summary>
        /// Both note labels open the same kind of dialog: a padded, right-aligned, scrollable
        /// TextView with the full note in red, and a placeholder text when the note is empty. The
        /// two branches differ only in which note and which title they use.
        /// </summary>
        public void OnClick(View v)
        {
            if (v.Id == Resource.Id.textViewHspl)
            {
                string desc = request.HsplNote;
                if (string.IsNullOrEmpty(desc))
                    desc = "ناموجود";
                var textview = new TextView(this);
                textview.SetPadding(100, 100, 100, 100);
                textview.Gravity = GravityFlags.Right;
                textview.MovementMethod = new ScrollingMovementMethod();
                // The note is inserted into the HTML as-is, so any tags inside it are interpreted
                // by Html.FromHtml rather than shown literally.
                textview.TextFormatted = Html.FromHtml("<font color=\"red\">" + desc + "</font>");

                // The activity itself is passed as the button listener, so pressing it reaches
                // OnClick(IDialogInterface, int) below.
                new AlertDialog.Builder(this).SetTitle("توضیحات مرکز درمان").SetView(textview).SetPositiveButton("بازگشت", this).Show();
            }
            else if (v.Id == Resource.Id.textViewReqNote)
            {
                string desc = request.reqNote;
                if (string.IsNullOrEmpty(desc))
                    desc = "ناموجود";
                var textview = new TextView(this);
                textview.SetPadding(100, 100, 100, 100);
                textview.Gravity = GravityFlags.Right;
                textview.MovementMethod = new ScrollingMovementMethod();
                textview.TextFormatted = Html.FromHtml("<font color=\"red\">" + desc + "</font>");

                new AlertDialog.Builder(this).SetTitle("توضیحات بیمار").SetView(textview).SetPositiveButton("بازگشت", this).Show();
            }
        }

        /// <summary>
        /// Serves the positive button of both note dialogs; whichever button triggers it, the
        /// dialog is simply closed.
        /// </summary>
        public void OnClick(IDialogInterface dialog, int which)
        {
            dialog.Dismiss();
        }

        /// <summary>
        /// Instead of finishing, this opens HomeActivity with the inherited ntid and mobile values.
        /// The done button calls this too, so both paths behave the same.
        /// </summary>
        public override void OnBackPressed()
        {
            Intent intent = new Intent(this, typeof(HomeActivity));
            intent.PutExtra("ntId", ntid);
            intent.PutExtra("mobile", mobile);
            StartActivity(intent);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ParaclinicRequestDetails);

            var pageTitle = FindViewById<TextView>(Resource.Id.title);
            pageTitle.Text = "جزئیات درخواست";

            // Everything below depends on the request extra; without it the screen keeps its
            // layout defaults.
            if (Intent.HasExtra("request"))
            {
                request = JsonConvert.DeserializeObject<reqParaAptDto>(Intent.GetStringExtra("request"));

                TextView textViewHspl = FindViewById<TextView>(Resource.Id.textViewHspl);
                TextView textViewId = FindViewById<TextView>(Resource.Id.textViewId);
                TextView textViewSrv = FindViewById<TextView>(Resource.Id.textViewSrv);
                TextView textViewNtlId = FindViewById<TextView>(Resource.Id.textViewNtlId);
                TextView textViewReqNote = FindViewById<TextView>(Resource.Id.textViewReqNote);
                TextView textViewReqD = FindViewById<TextView>(Resource.Id.textViewReqD);
                TextView textViewSrvTitle = FindViewById<TextView>(Resource.Id.textViewEnumTitle);
                TextView textViewAptD = FindViewById<TextView>(Resource.Id.textViewAptD);

                // Dates are written day-month-year with hyphens, and each part is converted
                // separately. For example, GetDayOfMonth 5, GetMonth 11 and GetYear 1402 give the
                // digits of 5-11-1402 in that order.
                System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();

                // The appointment date label is made visible only when aptD has a value, while the
                // request date below is written unconditionally.
                if (request.aptD.HasValue)
                {
                    TextView textViewAppointDate = FindViewById<TextView>(Resource.Id.textViewAppointDate);
                    textViewAppointDate.Visibility = ViewStates.Visible;
                    textViewAppointDate.Text = NumberConverter.ConvertENGFA(pc.GetDayOfMonth(request.aptD.Value).ToString()) + "-" +
                    NumberConverter.ConvertENGFA(pc.GetMonth(request.aptD.Value).ToString()) + "-" +
                    NumberConverter.ConvertENGFA(pc.GetYear(request.aptD.Value).ToString());
                }

                // Each value lands in the view passed here, whatever the variable is called:
                // m.Title goes to textViewAptD, srv to the view with id textViewEnumTitle, and
                // hspl to textViewSrv.
                assignString(request.m.Title, textViewAptD);
                assignString(request.srv.ToString(), textViewSrvTitle);
                textViewReqD.Text = NumberConverter.ConvertENGFA(pc.GetDayOfMonth(request.reqD).ToString()) + "-" +
                    NumberConverter.ConvertENGFA(pc.GetMonth(request.reqD).ToString()) + "-" +
                    NumberConverter.ConvertENGFA(pc.GetYear(request.reqD).ToString());
                assignString(request.reqNote, textViewReqNote);
                assignString(NumberConverter.ConvertENGFA(request.ntlId), textViewNtlId);
                assignString(request.hspl.ToString(), textViewSrv);
                assignString(request.HsplNote, textViewHspl);
                // The id is written unconditionally, even when it is zero.
                textViewId.Text = NumberConverter.ConvertENGFA(request.Id.ToString());

                textViewHspl.SetOnClickListener(this);
                textViewReqNote.SetOnClickListener(this);

                var editRequest = FindViewById<Button>(Resource.Id.btnEdit);
                var cancelRequest = FindViewById<Button>(Resource.Id.btnCancel);
                var btnDone = FindViewById<Button>(Resource.Id.btnDone);
                // The image lookup runs on a thread-pool thread so OnCreate returns immediately;
                // LoadImagesAsync posts its view changes back through RunOnUiThread.
                ThreadPool.QueueUserWorkItem(o => LoadImagesAsync(request));

                // Edit is offered only when request.m.id is 0 or 6. The request is passed on,
                // re-serialized, under the same "request" key it arrived with.
                if (request.m.id == 0 || request.m.id == 6)
                {
                    editRequest.Visibility = ViewStates.Visible;
                    editRequest.Click += delegate
                    {
                        Intent intent = new Intent(this, typeof(ParaclinicRequestActivity));
                        intent.PutExtra("ntId", ntid);
                        intent.PutExtra("mobile", mobile);
                        intent.PutExtra("request", JsonConvert.SerializeObject(request));
                        StartActivity(intent);
                    };
                }

                // Cancel is shown for every request.m.id except 5, 7 and 8, the same three values
                // that suppress the download prompt in LoadImagesAsync.
                if (request.m.id != 5 && request.m.id != 7 && request.m.id != 8)
                {
                    cancelRequest.Visibility = ViewStates.Visible;
                    cancelRequest.Click += delegate
                    {
                        // The network call runs off the UI thread; CancelRequest handles
                        // navigation afterwards itself.
                        ThreadPool.QueueUserWorkItem(o => CancelRequest(request));
                    };
                }

                btnDone.Click += delegate
                {
                    OnBackPressed();
                };
            }
        }

        /// <summary>
        /// Sends the cancel through CommonAPI and opens the follow-up list only when it reports
        /// success. On failure nothing is shown and the user stays on this screen.
        /// </summary>
        async void CancelRequest(reqParaAptDto _request)
        {
            CommonAPI _commonAPI = new CommonAPI();
            var cancelSuccess = await _commonAPI.CancelRequestAsync(request);
            RunOnUiThread(() =>
            {
                if (cancelSuccess)
                {
                    Intent intent = new Intent(this, typeof(ParaclinicRequestFollowUp));
                    intent.PutExtra("ntId", ntid);
                    intent.PutExtra("mobile", mobile);
                    this.StartActivity(intent);
                }
            });
        }

        /// <summary>
        /// Each call adds another handler, so calling it twice on one grid would open two dialogs
        /// per tap. LoadImagesAsync uses imageClickEnabled to avoid that on the download path.
        /// </summary>
        void EnableImageClick(GridView image_grid)
        {
            image_grid.ItemClick += (sender, args) =>
            {
                var fr = this.FragmentManager.BeginTransaction();
                var dialog = AttachedImageDialogFragment.newInstance();
                Bundle data = new Bundle();
                // image_paths is read at tap time, so after a download replaces the list,
                // positions refer to the new adapter's items.
                data.PutString("image_uri", image_paths[args.Position].ToString());
                // The fragment is opened with delete turned off.
                data.PutBoolean("enableDelete", false);
                dialog.Arguments = data;
                dialog.Show(fr, "dialog");
            };
        }

        /// <summary>
        /// Gets the locally available image paths for the request, then on the UI thread compares
        /// how many were found with request.images.Count. If fewer were found and request.m.id is
        /// not 5, 7 or 8, it asks whether to download the rest. Any images that were found are
        /// shown in the grid either way.
        /// </summary>
        async Task LoadImagesAsync(reqParaAptDto _request)
        {
            ImageHandler imageHandler = new ImageHandler();
            image_paths = await imageHandler.GetImagePathsAsync(_request, this);

            RunOnUiThread(() =>
            {
                // Captured before any download, so the Yes handler knows whether the block below
                // has already attached a click handler to the grid.
                bool imageClickEnabled = image_paths.Count > 0;
                // Example: 3 images listed on the request but 1 found locally gives 1 < 3, so the
                // prompt appears (unless m.id is 5, 7 or 8), and the one local image is still
                // shown by the block after it.
                if (image_paths.Count < request.images.Count && request.m.id != 5 && request.m.id != 7 && request.m.id != 8)
                {
                    AlertDialog.Builder alert = new AlertDialog.Builder(this);
                    alert.SetMessage("Request images were not found... would you like to download them?");
                    alert.SetIcon(Resource.Drawable.ic_settings_applications_black_48dp);
                    alert.SetPositiveButton("Yes", async (senderAlert, args) =>
                    {
                        ProgressDialog pd = new ProgressDialog(this);
                        pd.SetMessage("Downloading images... please wait.");
                        pd.SetCancelable(false);
                        pd.Show();

                        // Replaces the shared list, and the grid's adapter is rebuilt from the new
                        // list below.
                        image_paths = await imageHandler.DownloadImages(request.Id, this);

                        pd.Dismiss();

                        // A null or empty download result leaves the grid as it was.
                        if (image_paths != null && image_paths.Count > 0)
                        {
                            ImageAdapter imageAdapter = new ImageAdapter(this, image_paths);
                            GridView imageGrid = FindViewById<GridView>(Resource.Id.ImageGrid);
                            imageGrid.Adapter = imageAdapter;
                            imageGrid.Visibility = ViewStates.Visible;
                            if (!imageClickEnabled)
                                EnableImageClick(imageGrid);
                        }
                    });
                    // Choosing No keeps whatever local images were already shown.
                    alert.SetNegativeButton("No", (senderAlert, args) =>
                    {

                    });
                    alert.SetCancelable(false);
                    alert.Show();
                }
                // This runs right after the prompt is shown, not after the user answers, because
                // AlertDialog.Show returns without waiting.
                if (image_paths.Count > 0)
                {
                    ImageAdapter imageAdapter = new ImageAdapter(this, image_paths);
                    GridView imageGrid = FindViewById<GridView>(Resource.Id.ImageGrid);
                    imageGrid.Adapter = imageAdapter;
                    imageGrid.Visibility = ViewStates.Visible;
                    EnableImageClick(imageGrid);
                }
            });
            

        }
    }
}
