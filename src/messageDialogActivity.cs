/*
 * Shows one message in a dialog fragment, renders its HTML with clickable links, and offers return
 * and delete buttons. NewInstance must be called first: it puts the message, context, mobile,
 * ntlId and list adapter into static fields that OnCreateView and Dismiss read, so every instance
 * uses whatever the latest call set. Delete removes the message from the database and the adapter,
 * and each Dismiss refreshes the adapter.
 */
namespace Jalbero.Apk.NobatDarman
{
	using System;
	using System.ServiceModel;
	using Android.App;
	using Android.Content;
	using Android.Content.PM;
	using Android.OS;
	using Android.Runtime;
	using Android.Support.Design.Widget;
	using Android.Support.V4.Widget;
	using Android.Support.V7.App;
	using Android.Util;
	using Android.Views;
	using Android.Widget;
	using Jalbero.Apk.NobatDarman.DataHelper;
	using Jalbero.Apk.NobatDarman.DataModel;
	using Android.Graphics;
	using FFImageLoading;
	using FFImageLoading.Transformations;
	using Refractored.Controls;

	[Activity (Label = "messageDialogActivity")]
	public class messageDialogActivity : Android.App.DialogFragment
    {
		#region Variable
		private Jalbero.Apk.NobatDarman.DataHelper.DataBaseHelper db;
		static MessageFile message;
		View view;
		static Context pageContext;
		static String mobileNum;
		static String natinalNum;
		static NotificationListAdapter notiListAdaptor;
		#endregion

		#region Event Handlers
		/// <summary>
		/// The bundle, which may be null, becomes Arguments; a later call overwrites the static
		/// fields, which changes what an already open dialog deletes or refreshes.
		/// </summary>
		public static messageDialogActivity NewInstance(Bundle bundle, Context pagecontext, MessageFile msg,
		                                                string mobile, string ntlId, NotificationListAdapter listAdapter)
		{
			messageDialogActivity fragment = new messageDialogActivity();
			fragment.Arguments = bundle;
			message = msg;
			pageContext = pagecontext;
			mobileNum = mobile;
			natinalNum = ntlId;
			notiListAdaptor = listAdapter;
			return fragment;
		}
		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
		                                           Bundle savedInstanceState)
		{
			view = inflater.Inflate(Resource.Layout.messageDialogActivity, container, false);
			TextView noti_text = view.FindViewById<TextView>(Resource.Id.speciality_name_txt);
			noti_text.TextFormatted = (Android.Text.Html.FromHtml(message.text));
			// Lets the user tap links inside the HTML text.
			noti_text.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;
			(view.FindViewById<Button>(Resource.Id.notification_returm)).Click += delegate
			{
				Dismiss();
			};
			(view.FindViewById<Button>(Resource.Id.notification_delet_btn)).Click += delegate {
				// Deletes from the database, then from the adapter, and then closes; Dismiss
				// refreshes the list.
				db = new DataBaseHelper(FileAccessHelper.GetLocalFilePath("Britevel.db"));
				db.DeleteSelectedMessage(message);
				notiListAdaptor.DeleteByItem(message);
				Dismiss();
			};

			return view;
		}
		/// <summary>
		/// Both buttons close through this override, so the list redraws after any deletion made
		/// here.
		/// </summary>
		public override void Dismiss()
		{
			base.Dismiss();
			notiListAdaptor.refreshEvents();
		}

		#endregion
	}
}
