/*
 * Shows a tabbed home screen. OnCreate reads the national code from saved state or the launching
 * intent, picks one of two pager adapters by BaseDoctor._typ and binds the tab strip to the pager.
 * It then asks for storage permissions, starts a SignalR hub connection keyed by that code and,
 * when the intent carries Number and Time extras, opens a reservation dialog. OnSaveInstanceState
 * writes the code and type back so a recreated activity gets the same code. The page-change and
 * tab-reselect callbacks are empty, so switching tabs is handled by the pager and strip alone.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using com.refractored;
using Firebase.Iid;
using Java.Util;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json;
using Jalbero.Apk.NobatDarman.Class;
using Jalbero.Apk.NobatDarman.DataHelper;
using Jalbero.Apk.NobatDarman.DataModel;
using NobatWcfService;
using System;
using System.Collections.Generic;

namespace Jalbero.Apk.NobatDarman
{
    [Activity(Label = "", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class HomeActivity :BaseActivity, IOnTabReselectedListener, ViewPager.IOnPageChangeListener
    {
        MyPagerAdapter adapter;
        UserPagerAdaptor Useradapter;
        int count = 1;
        private int currentColor;
        private Drawable oldBackground = null;
        ViewPager pager;
        PagerSlidingTabStrip tabs;
        private string _natinalCode;
        bool hasRow;
        List<NobatWcfService.ReservationInfo> listReserv;
        protected override int LayoutResource => Resource.Layout.HomeCustomize;
        /// <summary>
        /// Back presses do nothing because base.OnBackPressed is not called, so the back key can't
        /// close this screen.
        /// </summary>
        public override void OnBackPressed()
        {

        }


        public void OnPageScrollStateChanged(int state)
        {
        }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
        }

        public void OnPageSelected(int position)
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            if (bundle != null)
            {
                // The saved "ntId" value comes first; the intent extra is used only as the default
                // when the bundle has no such key.
                _natinalCode = bundle.GetString("ntId", Intent.GetStringExtra("ntId"));

            }
            else
            {
                _natinalCode = Intent.GetStringExtra("ntId");
            }

            pager = FindViewById<ViewPager>(Resource.Id.viewpager);
            tabs = FindViewById<PagerSlidingTabStrip>(Resource.Id.tabs);


            // Type 1 selects MyPagerAdapter; any other value, including a null type, takes the
            // UserPagerAdaptor branch.
            if (BaseDoctor._typ == 1)
            {
                adapter = new MyPagerAdapter(SupportFragmentManager, mobile, ntid, BaseDoctor._typ);
                pager.Adapter = adapter;
            }
            else
            {
                Useradapter = new UserPagerAdaptor(SupportFragmentManager, mobile, ntid, BaseDoctor._typ);
                pager.Adapter = Useradapter;
            }

            
            // Comes after pager.Adapter is set because the strip builds its tabs from the pager's
            // adapter.
            tabs.SetViewPager(pager);

            // Converts 4 dp to pixels for the current screen density; at a density of 2.0 this
            // gives 8 px between pages.
            var px = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 4, Resources.DisplayMetrics);
            pager.PageMargin = px;
            pager.CurrentItem = 0;

            tabs.OnTabReselectedListener = this;
            tabs.OnPageChangeListener = this;

            SupportActionBar.SetDisplayHomeAsUpEnabled(false);
            SupportActionBar.SetHomeButtonEnabled(false);

            // Runtime permission requests exist only from API 23 (M); the request uses code 0.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                RequestPermissions(new[] { Android.Manifest.Permission.ReadExternalStorage, Android.Manifest.Permission.WriteExternalStorage }, 0);


            // This async void call is not awaited, so OnCreate carries on while the connection
            // starts, and a failure is only written to the console.
            startChatConnection();

            var version = FindViewById<TextView>(Resource.Id.txtVasjNumber);

            version.Text = version.Text + " " + Android.App.Application.Context.ApplicationContext.PackageManager.GetPackageInfo(Android.App.Application.Context.ApplicationContext.PackageName, 0).VersionName;




            // Both extras are required. Any fragment already tagged "dialog" is removed first, and
            // the transaction goes on the back stack before the new dialog is shown under the same
            // tag.
            if (Intent.HasExtra("Number") && Intent.HasExtra("Time"))
            {
                Android.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
                Android.App.Fragment prev = FragmentManager.FindFragmentByTag("dialog");
                if (prev != null)
                {
                    transaction.Remove(prev);
                }

                transaction.AddToBackStack(null);
                var dialog = ReserveDialogActivity.NewInstance(null, this, Intent.GetStringExtra("Time"), Intent.GetStringExtra("Number"));
                dialog.Show(transaction, "dialog");
            }

            var date = FindViewById<TextView>(Resource.Id.txtDate);
        }

        /// <summary>
        /// Sends the national code as the "username" query value. It builds a new HubConnection on
        /// every call but creates the ChatHub proxy only when none exists yet, then starts the
        /// connection.
        /// </summary>
        private async void startChatConnection()
        {
            Dictionary<string, string> queryString = new Dictionary<string, string>();
            queryString["username"] = _natinalCode;
            var url = Constants.Address("http://203.0.113.10:3030");
            hubconection = new HubConnection( url, queryString);

            if (chatproxy == null)
            {
                chatproxy = hubconection.CreateHubProxy("ChatHub");
            }

            try
            {
                await hubconection.Start();

            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
            }
        }

        public void OnTabReselected(int position)
        {
        }

        /// <summary>
        /// Saves the code and type; this needs BaseDoctor._typ to have a value, because .Value on
        /// an empty nullable throws.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            outState.PutString("ntId", _natinalCode);
            outState.PutInt("typ", BaseDoctor._typ.Value);
            base.OnSaveInstanceState(outState);
        }
    }
}
