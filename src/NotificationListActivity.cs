/*
 * Lists the stored messages, opens a tapped one in a dialog after marking it read on the server
 * and in the database, and lets the user select several by long press and delete them together.
 * listMsg is the list object given to NotificationListAdapter, and the handlers index it by the
 * clicked position. While any message is checked, a delete bar replaces the hint text. The return
 * button opens HomeActivity with the inherited ntid and mobile values.
 */
namespace Jalbero.Apk.NobatDarman
{
	using System;
	using Android.App;
	using Android.OS;
	using Android.Widget;
	using Jalbero.Apk.NobatDarman.DataModel;
	using System.Collections.Generic;
	using Jalbero.Apk.NobatDarman.DataHelper;
    using Android.Util;
    using System.ServiceModel;
    using NobatWcfService;
    using Android.Views;
    using System.Linq;
    using Android.Graphics;
    using Android.Content;

    [Activity(Label = "NotificationListActivity")]
	public class NotificationListActivity : BaseActivity
    {
        private List<MessageFile> listMsg;
        private ListView listMsgView;
        private NotificationListAdapter NotiAdaptor;
        private Button btDeleteGroup;
        private LinearLayout linDelete;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.notification_list);

            InitializeNobatDarmanSvcClient();
            listMsg = new List<MessageFile>();
            // GetMessageList can return null; the adapter is then not created.
            listMsg = db.GetMessageList();

            listMsgView = FindViewById<ListView>(Resource.Id.listView1);
            Button btnReturn = FindViewById<Button>(Resource.Id.undo);
            btnReturn.Text = "بازگشت";
            btnReturn.Click += (object sender, EventArgs e) =>
            {
                var _intent = new Intent(this, typeof(HomeActivity));
                _intent.PutExtra("ntId", ntid);
                _intent.PutExtra("mobile", mobile);
                StartActivity(_intent);
            };
            
            Intent.GetStringExtra("ntId");

            if (listMsg != null)
            {
                NotiAdaptor = new NotificationListAdapter(this, listMsg);
                listMsgView.Adapter = NotiAdaptor;
            }

            listMsgView.ItemClick += OnListItemClick;
            listMsgView.ItemLongClick += onListItemLongClick;

            btDeleteGroup = FindViewById<Button>(Resource.Id.notificat_delete_btn);
            btDeleteGroup.Click += btnDeletedGroupClick;

            linDelete = FindViewById<LinearLayout>(Resource.Id.linearLayoutDelbtn);
            // Starts hidden and is shown only while at least one message is checked.
            linDelete.Visibility = ViewStates.Invisible;
        }

        void selectedItem(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            listMsgView.SelectedView.SetBackgroundColor(Color.LightYellow);
        }
        /// <summary>
        /// Toggles the pressed message's check and redraws: a first long press checks it and shows
        /// the delete bar, and a second unchecks it and, if nothing else is checked, shows the hint
        /// again.
        /// </summary>
        void onListItemLongClick(object sender, AdapterView.ItemLongClickEventArgs e)
        {
            if (listMsg[e.Position].isCheck == false)
            {
                listMsg[e.Position].isCheck = true;
                NotiAdaptor.refreshEvents();
            }
            else
            {
                listMsg[e.Position].isCheck = false;
                NotiAdaptor.refreshEvents();
            }


            if (listMsg.Where(a => a.isCheck == true).Any())
            {
                linDelete.Visibility = ViewStates.Visible;
                FindViewById<TextView>(Resource.Id.notification_list_back_msg).Visibility = ViewStates.Invisible;

            }
            else
            {
                linDelete.Visibility = ViewStates.Invisible;
                FindViewById<TextView>(Resource.Id.notification_list_back_msg).Visibility = ViewStates.Visible;

            }
        }
        /// <summary>
        /// Removes each checked entry of listMsg from the database, asks the adapter to drop those
        /// items and redraw, then hides the delete bar and shows the hint again.
        /// </summary>
        void btnDeletedGroupClick(object sender, EventArgs e)
        {
            NotiAdaptor.refreshEvents();
            foreach (var it in listMsg)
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

            linDelete.Visibility = ViewStates.Invisible;

            FindViewById<TextView>(Resource.Id.notification_list_back_msg).Visibility = ViewStates.Visible;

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
        /// <summary>
        /// Uses listMsg as loaded in OnCreate without rereading it. It sends the read receipt
        /// asynchronously, marks the row read locally and shows the message dialog, replacing any
        /// open one.
        /// </summary>
        void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            _client.setReadMsgAsync(listMsg[e.Position].appMsgNumId);
            db.setReadMsg(listMsg[e.Position].id);
            var transaction = FragmentManager.BeginTransaction();
            Fragment prev = FragmentManager.FindFragmentByTag("dialog");
            if (prev != null)
            {
                transaction.Remove(prev);
            }
            transaction.AddToBackStack(null);
            messageDialogActivity.NewInstance(null, this, listMsg[e.Position],
                                              mobile,  ntid, NotiAdaptor).Show(transaction, "dialog");
        }
        /// <summary>
        /// Empty override: Back is ignored, so the return button is the way out.
        /// </summary>
        public override void OnBackPressed()
        {
        }
    }
}
