/*
 * Shows a dialog fragment that registers a family member under a given national number.
 * NewInstance stores the member's and the parent's numbers in static fields. OnCreateView builds
 * the form, fills the relative spinner from the local database and wires the OK button, while
 * EdiTextChange gives live feedback on the name and family fields. On OK the form is validated and
 * the number is checked for uniqueness in the local database. The member is then inserted locally
 * and the link is also sent to the web service through the client built by InitializeClient.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Jalbero.Apk.NobatDarman.DataHelper;
using Jalbero.Apk.NobatDarman.DataModel;
using System.ServiceModel;
using NobatWcfService;
using System.Linq;

namespace Jalbero.Apk.NobatDarman
{
	[Activity(Label = "DialogFaveriteActivity")]			
	public class DialogFaveriteActivity : DialogFragment
	{
		DataBaseHelper db;
		/// <summary>
		/// Static, so every instance reads the values from the most recent NewInstance call rather
		/// than from its own arguments.
		/// </summary>
		static string _natinalNumber;
		static string _parntNatinalNumber;
		View view;
		/// <summary>
		/// Service address shared by every instance; InitializeClient pairs it with the binding
		/// from CreateBasicHttp.
		/// </summary>
		public static readonly EndpointAddress EndPoint = new EndpointAddress(Constants.Address("http://203.0.113.10:2254/NobatDarmanService.svc"));
		public NobatDarmanServiceClient _client;
        /// <summary>
        /// Both numbers go into static fields, not into the bundle, so they do not travel with the
        /// fragment's Arguments.
        /// </summary>
        public static DialogFaveriteActivity NewInstance(Bundle bundle, Context pagecontext, string natinalNumber,string prnNum)
        {
            DialogFaveriteActivity fragment = new DialogFaveriteActivity();
			fragment.Arguments = bundle;
			_natinalNumber = natinalNumber;
			_parntNatinalNumber = prnNum;
			return fragment;
		}

		public override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// The client is rebuilt each time the view is created, before the OK handler that uses
			// it is attached.
			InitializeClient();
			 view = inflater.Inflate (Resource.Layout.dialogFaverite, container, false);
			 view.FindViewById<TextView>(Resource.Id.txtNatinalNumber).Text = _natinalNumber;
			// Local database opened from the app file path; it supplies the relative list, the
			// uniqueness check and the member insert.
			db = new DataBaseHelper(FileAccessHelper.GetLocalFilePath("Britevel.db"));
			var txtName=view.FindViewById<EditText>(Resource.Id.txtName);
			// Both text fields share EdiTextChange, which tells them apart by resource entry name.
			txtName.TextChanged+=EdiTextChange;
			txtName.CustomSelectionActionModeCallback=new Class.CallBackAction();
			var txtFamily=view.FindViewById<EditText>(Resource.Id.txtFamily);
			txtFamily.CustomSelectionActionModeCallback = new Class.CallBackAction();
			txtFamily.TextChanged+=EdiTextChange;
			var lstRelative = db.GetRelativeList();
			// A null list means the database call failed, so the error text it kept is shown, and
			// the spinner and OK button are left unwired.
			if (lstRelative == null)
			{
				Toast.MakeText(view.Context,db.ErrorException,ToastLength.Long).Show();
				
			}
			else
			{
				// Spinner entries are the relative titles; when saving, the selection is mapped
				// back to an id by matching the title.
				var lstStr = new System.Collections.Generic.List<string>();
					foreach (var item in lstRelative)
					{
					lstStr.Add(item.title);
					}
					var spinnerType = view.FindViewById<Spinner>(Resource.Id.spnRelative);
					var spinnerTypeAdapter = new ArrayAdapter(view.Context, Android.Resource.Layout.SimpleSpinnerItem, lstStr);
					spinnerTypeAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
					spinnerType.Adapter = spinnerTypeAdapter;
					var btnOk = view.FindViewById<Button>(Resource.Id.btnOk);
					btnOk.Click+=(a,e)=>{
					var txt = view.FindViewById<TextView>(Resource.Id.txtNatinalNumber);
					bool success=true;
					// Name is checked before family, and an empty name skips the family check, so
					// at most one field is flagged per tap.
					if (String.IsNullOrEmpty(txtName.Text))
					{
					var lblname = view.FindViewById<TextView>(Resource.Id.lblName2);
					// The background is wrapped so it can take the warning tint; the field and its
					// error label then shake.
					var wrappedDrawableName = Android.Support.V4.Graphics.Drawable.DrawableCompat.Wrap(txtName.Background);
					Android.Support.V4.Graphics.Drawable.DrawableCompat.SetTintList(wrappedDrawableName, Android.Content.Res.ColorStateList.ValueOf(Android.Graphics.Color.ParseColor("#e8761a")));
					txtName.SetBackgroundDrawable(wrappedDrawableName);
					txtName.Visibility=Android.Views.ViewStates.Visible;
					var anim = Android.Views.Animations.AnimationUtils.LoadAnimation(view.Context, Resource.Animation.shake);
					txtName.StartAnimation(anim);
					lblname.StartAnimation (anim);
					success=false;
					}
					else if (String.IsNullOrEmpty(txtFamily.Text))
					{
					var lblFamily = view.FindViewById<TextView>(Resource.Id.lblFamily2);
					lblFamily.Text = "نام اجباری است";
					var wrappedDrawableFamily = Android.Support.V4.Graphics.Drawable.DrawableCompat.Wrap(txtFamily.Background);
					Android.Support.V4.Graphics.Drawable.DrawableCompat.SetTintList(wrappedDrawableFamily, Android.Content.Res.ColorStateList.ValueOf(Android.Graphics.Color.ParseColor("#e8761a")));
					txtFamily.SetBackgroundDrawable(wrappedDrawableFamily);
					txtFamily.Visibility=Android.Views.ViewStates.Visible;
					var animFamily = Android.Views.Animations.AnimationUtils.LoadAnimation(view.Context, Resource.Animation.shake);
					txtFamily.StartAnimation(animFamily);
					lblFamily.StartAnimation (animFamily);
					success=false;
					}
				 	
					// Uniqueness is queried even when validation failed, but its answer is only
					// used while success is still true.
					var answer = db.UniqeNatinalCode(view.FindViewById<TextView>(Resource.Id.txtNatinalNumber).Text);
					if (success)
					{
					// The answer is a string: "True" means the number already exists, "False"
					// means it is free, and any other value is shown as an error text.
					if(answer == "True")
						{
						view.FindViewById<TextView>(Resource.Id.lblError).Visibility=Android.Views.ViewStates.Visible;
						view.FindViewById<TextView>(Resource.Id.lblError).Text="کد ملی تکراری است";
						}else if(answer == "False")
						{
						view.FindViewById<TextView>(Resource.Id.lblError).Visibility=Android.Views.ViewStates.Invisible;
						// RelativeId comes from re-reading the relative list and taking the first
						// entry whose title equals the spinner's selected text.
						Members member = new Members()
							{
								name = view.FindViewById<EditText>(Resource.Id.txtName).Text,
								family = view.FindViewById<EditText>(Resource.Id.txtFamily).Text,
								natinalNUmber = view.FindViewById<TextView>(Resource.Id.txtNatinalNumber).Text,
								RelativeId = db.GetRelativeList().Where(dp => dp.title == view.FindViewById<Spinner>(Resource.Id.spnRelative).SelectedItem.ToString()).FirstOrDefault().id
							};
							var result = db.InsertToMembers(member);
							
							// Started asynchronously with the parent and member numbers; its
							// outcome does not affect the local result check or the dismissal
							// below.
							_client.InsetAppMemberAsync(_parntNatinalNumber,view.FindViewById<TextView>(Resource.Id.txtNatinalNumber).Text);
							// Only a "True" insert result clears the fields and closes the dialog;
							// any other result keeps it open with that text in lblError.
							if(result == "True")
							{
								txtName.Text = "";
								txtFamily.Text = "";
								txt.Text = "";
								Dismiss();
							}
							else
							{
						view.FindViewById<TextView>(Resource.Id.lblError).Visibility=Android.Views.ViewStates.Visible;
						view.FindViewById<TextView>(Resource.Id.lblError).Text=result;
							}
						}else
						{
						view.FindViewById<TextView>(Resource.Id.lblError).Visibility=Android.Views.ViewStates.Visible;
						view.FindViewById<TextView>(Resource.Id.lblError).Text=answer;
						}
					}

				};
				

			}
				
				
			 return view;
		}
	
		/// <summary>
		/// Picks the floating label and the error label that match the sender by its resource entry
		/// name, then updates them from the field's text.
		/// </summary>
		private void EdiTextChange(object sender, Android.Text.TextChangedEventArgs e)
		{
			TextView lblError = null;
			TextView label =null;
			if (Resources.GetResourceEntryName((sender as EditText).Id) == "txtName")
			{
				label = (view.FindViewById<TextView>(Resource.Id.lblName));
				lblError=view.FindViewById<TextView>(Resource.Id.lblName2);

			}
			else if  (Resources.GetResourceEntryName((sender as EditText).Id) == "txtFamily")
			{
				label = (view.FindViewById<TextView>(Resource.Id.lblFamily));	
				lblError=view.FindViewById<TextView>(Resource.Id.lblFamily2);
			}
			
				// The floating label is shown with the fade_out animation only while it is
				// invisible, so further typing does not restart it.
				if (label != null)
				{
					if	(label.Visibility == ViewStates.Invisible)
					{
					Animation anim = AnimationUtils.LoadAnimation(view.Context, Resource.Animation.fade_out);
					anim.Reset();
					label.ClearAnimation();
					label.StartAnimation(anim);
					label.Visibility = ViewStates.Visible;
					}
				}
			// Whitespace-only text counts as empty: "  " gets the warning tint, shows the error
			// label, hides the floating label and shakes.
			if (String.IsNullOrEmpty((sender as EditText).Text.ToString()) || String.IsNullOrWhiteSpace((sender as EditText).Text.ToString()))
			{
				var wrappedDrawable = Android.Support.V4.Graphics.Drawable.DrawableCompat.Wrap((sender as EditText).Background);
				Android.Support.V4.Graphics.Drawable.DrawableCompat.SetTintList(wrappedDrawable, Android.Content.Res.ColorStateList.ValueOf(Android.Graphics.Color.ParseColor("#e8761a")));
				(sender as EditText).SetBackgroundDrawable(wrappedDrawable);

				lblError.Visibility = Android.Views.ViewStates.Visible;
				(label).ClearAnimation();
				(label).Visibility = Android.Views.ViewStates.Invisible;
				var anim = Android.Views.Animations.AnimationUtils.LoadAnimation(view.Context, Resource.Animation.shake);
				lblError.StartAnimation(anim);
				(sender as EditText).StartAnimation(anim);

			}
			else
			{				
				// Non-empty text restores a white tint and hides the error label.
				var wrappedDrawable = Android.Support.V4.Graphics.Drawable.DrawableCompat.Wrap((sender as EditText).Background);
				Android.Support.V4.Graphics.Drawable.DrawableCompat.SetTintList(wrappedDrawable, Android.Content.Res.ColorStateList.ValueOf(Android.Graphics.Color.White));
				(sender as EditText).SetBackgroundDrawable(wrappedDrawable);
				lblError.ClearAnimation();
				lblError.Visibility = Android.Views.ViewStates.Invisible;

			}
		}
		private void InitializeClient()
		{
			_client = new NobatDarmanServiceClient(CreateBasicHttp(), EndPoint);
		}

		/// <summary>
		/// Binding for the service client: buffer and message size limits of int.MaxValue
		/// (2147483647), and 30-second send, open and receive timeouts.
		/// </summary>
		public static BasicHttpBinding CreateBasicHttp()
		{
			BasicHttpBinding binding = new BasicHttpBinding
			{
				Name = "basicHttpBinding",
				MaxBufferSize = 2147483647,
				MaxReceivedMessageSize = 2147483647
			};
			TimeSpan timeout = new TimeSpan(0, 0, 30);
			binding.SendTimeout = timeout;
			binding.OpenTimeout = timeout;
			binding.ReceiveTimeout = timeout;
			return binding;
		}
	}
}
