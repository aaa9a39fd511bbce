/*
 * Loads SttPrs records for the national number passed in the intent and shows them in a landscape
 * list. OnCreate shows a non-cancelable progress dialog, reads ntId and mobile into inherited
 * fields, subscribes the completion handler and then starts the asynchronous request on the
 * inherited client. The handler keeps either an error message or the result array. On the UI
 * thread it then binds the list through DocSttNskhAdaptor under the DrSttNskh header, or shows a
 * no-data alert leading back to HomeActivity, and closes the progress dialog.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using NobatWcfService;
using System.Collections.Generic;
using System.Linq;
using Android.Content.PM;
using Jalbero.Apk.NobatDarman.Class;

namespace Jalbero.Apk.NobatDarman
{
	[Activity(Label = "DocSttNskhActivity",ScreenOrientation=ScreenOrientation.Landscape)]			
	public class DocSttNskhActivity : BaseActivity
	{
		private ProgressDialog mDialog;
		List<SttPrs> listInfo;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.docasktrkh);
			mDialog = new ProgressDialog(this);
			mDialog.SetMessage("لطفا منتظر بمانید...");
			mDialog.SetCancelable(false);
			mDialog.Show();
			ntid = Intent.GetStringExtra("ntId");
			mobile = Intent.GetStringExtra("mobile");
			// The handler is attached before the request starts so the completion event cannot be
			// missed.
			InitializeSrv();
			_client.GethsyipdDlyNskhAsync(ntid);
		}

		private void InitializeSrv() 
		{
			_client.GethsyipdDlyNskhCompleted += new System.EventHandler<GethsyipdDlyNskhCompletedEventArgs>(GethsyipdDlyNskhCompleted);
		}

		private void GethsyipdDlyNskhCompleted(object sender, GethsyipdDlyNskhCompletedEventArgs e)
		{
			try
			{
				string msg = string.Empty;
				SttPrs[] listHsy = null;
				if (e.Error != null)
				{
					msg = e.Error.Message;
				}
				else if (e.Cancelled)
				{
					msg = "Request was cancelled.";
				}
				else if (e.Result != null)
				{
					listHsy = e.Result;
				}

				RunOnUiThread(() =>
				{
					if (!string.IsNullOrEmpty(msg))
					{
						ToastNotification.ToastNoti(this, msg);
					}

					 listInfo = new List<SttPrs>();

					// A null array, as after an error or cancellation, gives an empty list; the
					// toast is then followed by the no-data alert.
					foreach (SttPrs item in listHsy ?? new SttPrs[0])
					{

						// Only adm, apt, Date, hspt and vst are copied into the new item.
						var sttPrs = new SttPrs
						{
							adm = item.adm,
							apt= item.apt,
							Date = item.Date,
							hspt=item.hspt,
							vst=item.vst
						};

						listInfo.Add(sttPrs);
					}


					var listview = FindViewById(Resource.Id.listview) as ListView;
					ViewGroup header = (ViewGroup)LayoutInflater.Inflate(Resource.Layout.DrSttNskh, null);
					listview.AddHeaderView(header);
					if (listInfo !=null && listInfo.Count() >0)
					{
						listview.Adapter = new DocSttNskhAdaptor(this, listInfo);
					}
					else
					{
					AlertDialog.Builder alert = new AlertDialog.Builder(this);
					alert.SetMessage("برای کد ملی شما اطلاعاتی یافت نشد!");
					alert.SetIcon(Resource.Drawable.error);
					// Confirming opens HomeActivity with the same ntId and mobile extras this
					// screen received.
					alert.SetPositiveButton("تایید", (senderAlert, args) =>
						{
							var i = new Intent(this, typeof(HomeActivity));
							i.PutExtra("ntId", ntid);
							i.PutExtra("mobile", mobile);
							this.StartActivity(i);
						});
					alert.SetCancelable(false);
					alert.Show();
						
					}

					mDialog.Dismiss();
				});

			}
			catch
			{
				ToastNotification.ToastNoti(this, "خطا در بارگذاری اطلاعات");
				mDialog.Dismiss();
			}
		}
	
	}
}
