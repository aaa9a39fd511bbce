/*
 * Lists paraclinic requests for one national id chosen from a spinner. The spinner holds a
 * placeholder entry, the current user's ntid and each member's national number from the local
 * database. Choosing a real id shows a progress dialog and runs LoadRequests on a thread-pool
 * thread, which posts to GetParaReqInfo and deserializes the response's "result" field. Back on
 * the UI thread, the list either fills the RecyclerView or an empty or error message is shown. A
 * "selectedNtlId" extra preselects a spinner entry so the same handler runs.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Jalbero.Apk.NobatDarman.Class;
using Jalbero.Apk.NobatDarman.DataHelper;
using Jalbero.Apk.NobatDarman.DataModel;

namespace Jalbero.Apk.NobatDarman
{
    [Activity(Label = "ParaclinicRequestFollowUp")]
    public class ParaclinicRequestFollowUp : BaseActivity
    {
        ParaclinicRequestAdapter paraclinicRequestAdapter;
        /// <summary>
        /// Written by the spinner handler before LoadRequests is queued, and read by that
        /// background call to build the query.
        /// </summary>
        string selected_national_id;
        Android.Support.V7.Widget.RecyclerView recyclerView;
        TextView emptyView;
        /// <summary>
        /// Replaced by a new ProgressDialog.Show on every real selection; LoadRequests hides
        /// whichever instance is current when it finishes.
        /// </summary>
        ProgressDialog loadDataProgressDialog;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ParaclinicRequestFollowUp);

            emptyView = FindViewById<TextView>(Resource.Id.emptyView);
            emptyView.Text = "Select a national ID";
            emptyView.Visibility = ViewStates.Visible;
            var pageTitle = FindViewById<TextView>(Resource.Id.title);
            Spinner ntlIdSpinner = FindViewById<Spinner>(Resource.Id.ntlIdSpinner);
            recyclerView = FindViewById<Android.Support.V7.Widget.RecyclerView>(Resource.Id.recyclerView);

            DataBaseHelper db = new DataBaseHelper(FileAccessHelper.GetLocalFilePath("Britevel.db"));
            List<Members> Childrens = db.GetMembersList();

            List<string> NatinalList = new List<string>();
            // Index 0 is a placeholder label, and the selection handler compares against it to
            // skip loading.
            NatinalList.Add("کد ملی");
            NatinalList.Add(ntid);
            foreach (Members children in Childrens)
            {
                NatinalList.Add(children.natinalNUmber);
            }

            loadDataProgressDialog = new ProgressDialog(this);
            ArrayAdapter<string> adapter = new ArrayAdapter<string>(this, Resource.Layout.Spinner, NatinalList);
            ntlIdSpinner.Adapter = adapter;


            // Every selection first clears the list and shows the prompt, so choosing the
            // placeholder leaves an empty screen with no request sent.
            ntlIdSpinner.ItemSelected += (sender, args) =>
            {
                emptyView.Text = "کد ملی را انتخاب کنید";
                emptyView.Visibility = ViewStates.Visible;
                recyclerView.SetAdapter(null);
                selected_national_id = ntlIdSpinner.SelectedItem.ToString();
                if (selected_national_id != NatinalList[0])
                {
                    loadDataProgressDialog = ProgressDialog.Show(this, null, "Please wait...", true);
                    ThreadPool.QueueUserWorkItem(o => LoadRequests());
                }
            };
            if (Intent.HasExtra("selectedNtlId"))
            {
                var nationalId = Intent.GetStringExtra("selectedNtlId");
                // IndexOf gives -1 when the id is not in the list. Otherwise the new selection
                // goes through the ItemSelected handler above.
                ntlIdSpinner.SetSelection(NatinalList.IndexOf(nationalId), true);
            }
        }
        public override void OnBackPressed()
        {
            Intent intent = new Intent(this, typeof(HomeActivity));
            intent.PutExtra("ntId", ntid);
            intent.PutExtra("mobile", mobile);
            StartActivity(intent);
        }

        /// <summary>
        /// Any exception from the request or the parsing is caught here and leaves requests null.
        /// Because the method is async void, nothing is returned to a caller.
        /// </summary>
        public async void LoadRequests()
        {
            List<reqParaAptDto> requests = null;
            try
            {
                using (var client = new HttpClient())
                {
                    // Builds a relative URI with escaped query values, which is resolved against
                    // BaseAddress. The days window comes from Constants.RESULT_FOR_PAST_N_DAYS.
                    var requestUri = new System.Uri(@"GetParaReqInfo?days_difference="
                        + System.Uri.EscapeDataString(Constants.RESULT_FOR_PAST_N_DAYS.ToString())
                        + "&ntlId=" + System.Uri.EscapeDataString(selected_national_id)
                        , System.UriKind.Relative).ToString();
                    client.BaseAddress = new System.Uri(Constants.apiAddress);
                    client.DefaultRequestHeaders.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    // POST with no body; all parameters travel in the query string.
                    HttpResponseMessage response = await client.PostAsync(requestUri, null);
                    if (response.IsSuccessStatusCode)
                    {
                        // A non-success status code skips parsing, so requests stays null and the
                        // error text is shown.
                        JObject jsonobj = JObject.Parse(response.Content.ReadAsStringAsync().Result);
                        requests = JsonConvert.DeserializeObject<List<reqParaAptDto>>(jsonobj["result"].ToString());
                    }
                }
            }
            catch (System.Exception)
            {
                // no answer: requests stays null and the error is shown below
            }

            RunOnUiThread(() =>
            {
                loadDataProgressDialog.Hide();
                // There are three outcomes: null means failure, an empty list means no matches,
                // and a non-empty list is shown. A fresh adapter and layout manager are set on
                // every load.
                if (requests == null)
                {
                    emptyView.Visibility = ViewStates.Visible;
                    recyclerView.Visibility = ViewStates.Gone;
                    emptyView.Text = "Error loading data...";
                }
                if (requests != null && requests.Count == 0)
                {
                    emptyView.Visibility = ViewStates.Visible;
                    recyclerView.Visibility = ViewStates.Gone;
                    emptyView.Text = "No data found...";
                    return;
                }
                if (requests != null && requests.Count > 0)
                {
                    emptyView.Visibility = ViewStates.Gone;
                    recyclerView.Visibility = ViewStates.Visible;
                    paraclinicRequestAdapter = new ParaclinicRequestAdapter(requests, this);
                    recyclerView.SetAdapter(paraclinicRequestAdapter);
                    Android.Support.V7.Widget.LinearLayoutManager mLayoutManager = new Android.Support.V7.Widget.LinearLayoutManager(this, Android.Support.V7.Widget.LinearLayoutManager.Vertical, false);
                    recyclerView.SetLayoutManager(mLayoutManager);
                }
            });
        }

    }
}
