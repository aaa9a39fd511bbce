/*
 * Shows a dialog fragment with a reserved time range and reservation number, plus a close button.
 * NewInstance stores both values in static fields rather than in the bundle, so OnCreateView shows
 * whatever the last NewInstance call set. NewInstance must therefore be called before the fragment
 * is displayed.
 */
using Android.Content;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using System;
using Android.OS;
using Android.Runtime;
using Android.App;
using Jalbero.Apk.NobatDarman.Class;
using Android.Views.Animations;
using Java.Lang;
using Android.Provider;
using Android.Graphics;
using Newtonsoft.Json;

namespace Jalbero.Apk.NobatDarman
{
    [Android.App.Activity(Label = "ReserveDialogActivity")]
    public class ReserveDialogActivity : Android.App.DialogFragment
    {
        /// <summary>
        /// Static, so every instance shares these values; a later NewInstance call overwrites them
        /// for any fragment that inflates afterwards.
        /// </summary>
        static string timeSelected;
        static string reserveNumber;

        public static ReserveDialogActivity NewInstance(Bundle bundle, Context pagecontext, string time, string Number)
        {
            // The bundle is attached as Arguments but is never read in this class.
            ReserveDialogActivity fragment = new ReserveDialogActivity() { Arguments = bundle };
            timeSelected = time;
            reserveNumber = Number;

            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.ReserveDialogActivity, container, false);



            var txtTime = view.FindViewById<TextView>(Resource.Id.TxtSrlDoc);

            txtTime.Text = "محدوده ساعت نوبت شما : " + timeSelected;

            var txtNumber = view.FindViewById<TextView>(Resource.Id.TextView1);

            txtNumber.Text = "شماره نوبت:" + reserveNumber + "برای شما رزرو گردید.";

            // The close button just dismisses the fragment; no result is sent back.
            view.FindViewById<Button>(Resource.Id.closeitme).Click += delegate (object sender, EventArgs e)
           {
               Dismiss();
           };

            return view;
        }
    }
}
