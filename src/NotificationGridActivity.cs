/*
 * Shows the stored messages in a grid, opens a tapped one in a dialog after marking it read on the
 * server and in the database, and deletes all checked messages at once. OnCreate loads the list,
 * binds NotificationListAdapter and wires the paging, item and delete handlers. db, _client,
 * mobile and ntid come from BaseActivity. Paging only moves currentPage and switches the next and
 * previous buttons on or off.
 */
namespace Jalbero.Apk.NobatDarman
{
    using System;
    using Android.App;
    using Android.OS;
    using Android.Widget;
    using System.Collections.Generic;
    using System.Linq;
    using Android.Content;
    using Android.Util;
    using Jalbero.Apk.NobatDarman.DataModel;
    using Jalbero.Apk.NobatDarman.DataHelper;
    using Jalbero.Apk.NobatDarman.Class;
    using Android.Views;
    using Android.Graphics;
    using System.ServiceModel;
    using NobatWcfService;

    [Activity(Label = "NotificationGridActivity")]
	public class NotificationGridActivity:BaseActivity
	{
        GridView gv;
        Button nextBtn;
        Button prevBtn;
        /// <summary>
        /// Zero-based index of the last page; it is -1 when there are no messages.
        /// </summary>
        int totalPages;
        int currentPage;

        private NotificationListAdapter NotiAdaptor;
        private List<MessageFile> listMsg;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.notification_gridview);

            initializeViews();

            InitializeNobatDarmanSvcClient();
            listMsg = new List<MessageFile>();
            // Falls back to the empty list when GetMessageList returns null, so the adapter always
            // gets a list.
            listMsg = db.GetMessageList() ?? listMsg;
            NotiAdaptor = new NotificationListAdapter(this, listMsg);
            gv.Adapter = NotiAdaptor;

            var ntid = Intent.GetStringExtra("ntId");
            

            // Integer division plus the decrement gives the last page index: with 10 per page, 25
            // messages give 2, 20 give 1 and 0 give -1, which disables Next.
            totalPages = listMsg.Count() / Paginator.ITEMS_PER_PAGE;

            if (listMsg.Count() % Paginator.ITEMS_PER_PAGE == 0)
                totalPages--;
            nextBtn.Enabled = totalPages > 0;

            gv.ItemClick += OnListItemClick;

            var btnDeletedGroup = FindViewById<Button>(Resource.Id.notificat_delete_btn);
            btnDeletedGroup.Click += btnDeletedGroupClick;
        }

        void initializeViews()
        {
            gv = FindViewById<GridView>(Resource.Id.gview);
            nextBtn = FindViewById<Button>(Resource.Id.nextPage_btn);
            prevBtn = FindViewById<Button>(Resource.Id.prevPage_btn);

            prevBtn.Enabled = false;
            nextBtn.Click += nextBtn_Click;
            prevBtn.Click += prevBtn_Click;
        }
        void prevBtn_Click(object sender, EventArgs e)
        {
            currentPage--;

            toggleButtons();
        }
        void nextBtn_Click(object sender, EventArgs e)
        {
            currentPage++;

            toggleButtons();
        }
        /// <summary>
        /// On the last page only Previous is enabled and on page 0 only Next. Pages 1 to 5 that are
        /// not the last enable both, and any other page keeps the earlier states.
        /// </summary>
        void toggleButtons()
        {
            if (currentPage == totalPages)
            {
                nextBtn.Enabled = false;
                prevBtn.Enabled = true;
            }
            else if (currentPage == 0)
            {
                prevBtn.Enabled = false;
                nextBtn.Enabled = true;
            }
            else if (currentPage >= 1 && currentPage <= 5)
            {
                nextBtn.Enabled = true;
                prevBtn.Enabled = true;
            }
        }
        /// <summary>
        /// Must run before any item click, because the click calls setReadMsgAsync on _client.
        /// </summary>
        private void InitializeNobatDarmanSvcClient()
        {
            var bindind = BaseDoctor.CreateBasicHttp();
            _client = new NobatDarmanServiceClient(bindind, BaseDoctor.EndPoint);

            _client.setReadMsgCompleted += new EventHandler<setReadMsgCompletedEventArgs>(setReadMsgCompleted);
        }
        private void setReadMsgCompleted(object sender, setReadMsgCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                var err = e.Error.Message;
                return;
            }

            if (!e.Cancelled)
            {
                var result = e.Result;
            }
        }
        void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Rereads the list so e.Position indexes rows as they are now stored, then sends the
            // read receipt asynchronously and marks the row read locally by id.
            listMsg = db.GetMessageList();
            _client.setReadMsgAsync(listMsg[e.Position].appMsgNumId);
            db.setReadMsg(listMsg[e.Position].id);
            var transaction = FragmentManager.BeginTransaction();
            // Removing any existing dialog fragment first means at most one message dialog is
            // open.
            Fragment prev = FragmentManager.FindFragmentByTag("dialog");
            if (prev != null)
            {
                transaction.Remove(prev);
            }
            transaction.AddToBackStack(null);
            // The adapter is passed so the dialog can remove the message from the grid and redraw
            // it.
            var msgDialog = messageDialogActivity.NewInstance(null,this, listMsg[e.Position],
                                          mobile, ntid, NotiAdaptor);
            msgDialog.Show(transaction, "dialog");

            gv.Adapter = NotiAdaptor;
        }
        /// <summary>
        /// Deletes each message the adapter reports as checked, lets the adapter drop those items
        /// and redraw, then reloads listMsg so later clicks match the remaining rows.
        /// </summary>
        void btnDeletedGroupClick(object sender, EventArgs e)
        {
            NotiAdaptor.refreshEvents();
            foreach (var it in NotiAdaptor.GetItems())
            {
                if (it.isCheck == true)
                {
                    var path = FileAccessHelper.GetLocalFilePath("Britevel.db");
                    db = new DataBaseHelper(path);
                    db.DeleteSelectedMessage(it);
                }
            }
            NotiAdaptor.DeleteFromList();
            NotiAdaptor.refreshEvents();
            listMsg = db.GetMessageList();
        }

        /// <summary>
        /// Empty override: Back does nothing on this screen.
        /// </summary>
        public override void OnBackPressed()
        {
        }
    }
}
