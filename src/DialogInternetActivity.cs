/*
 * Shows a dialog fragment from the internet_dialog layout and reports its closing to subscribers
 * through DialogClosed.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Jalbero.Apk.NobatDarman;
using Jalbero.Apk.NobatDarman.Class;

namespace Jalbero.Apk.NobatDarman
{
	[Activity (Label = "DialogInternetActivity")]			
	public class DialogInternetActivity : DialogFragment
	{
         /// <summary>
         /// Sent as ReturnValue when the dialog closes; the button handler sets it to false before
         /// dismissing.
         /// </summary>
         bool isActive;
   
		public event EventHandler<DialogEventArgs> DialogClosed;

		public static DialogInternetActivity NewInstance(Bundle bundle, Context pagecontext)
		{
			DialogInternetActivity fragment = new DialogInternetActivity();
			fragment.Arguments = bundle;

			return fragment;
		}

		public override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			
			var view = inflater.Inflate (Resource.Layout.internet_dialog, container, false);
			view.FindViewById<Button>(Resource.Id.btnLogin).Click+=(sender,e)=>{
                isActive=false;
                Dismiss();
				};

			return view;
		}
		/// <summary>
		/// Runs on every dismissal, from the button or otherwise, and raises DialogClosed only when
		/// a handler is subscribed.
		/// </summary>
		public override void OnDismiss(IDialogInterface dialog)
		{
			base.OnDismiss(dialog);

			if (DialogClosed != null)
				DialogClosed (this, new DialogEventArgs () { ReturnValue = isActive});
		}
	
	}
}
