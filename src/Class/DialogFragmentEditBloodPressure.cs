/*
 * Shows a dialog with three scrolling lists of numbers from which the user picks systolic,
 * diastolic and pulse values, building a reading such as "120/80:72" in an editable text box.
 * NewInstance stores the host activity in a static field, and OnCreateView passes it to the list
 * adapters. Each list click stores one value in a string field and rewrites the box from the
 * fields picked so far. Only the save button sets isConfirm, and OnDismiss raises DialogClosed
 * with the box's text only when that flag is set, so closing any other way reports nothing.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang; 
using Jalbero.Apk.NobatDarman.Class.Reminder;

namespace Jalbero.Apk.NobatDarman.Class
{
    class DialogFragmentEditBloodPressure : DialogFragment
    {
        /// <summary>
        /// Static, so every instance shares it: it holds the activity passed to the latest
        /// NewInstance call, and OnCreateView hands that to the list adapters.
        /// </summary>
        static Activity page;
        List<string> listSystolic;
        List<string> listDiastolic;
        List<string> listPulse;
        EditText txtBloodPressure;
        /// <summary>
        /// Set only by the save button and read in OnDismiss to decide whether DialogClosed fires.
        /// </summary>
        bool isConfirm;
        public event EventHandler<DialogEventArgBloodPressure> DialogClosed;
        public static DialogFragmentEditBloodPressure NewInstance(Bundle bundle, Context pagecontext, Activity activity)
        {

            DialogFragmentEditBloodPressure fragment = new DialogFragmentEditBloodPressure();
            fragment.Arguments = bundle;
            page = activity;
            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// These hold the last picked values as text. An empty string means not yet chosen, and the
        /// click handlers test for that before writing the box.
        /// </summary>
        string systolic = "";
        string pulse = ""; 
        string diastolic = "";
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {


            View view = inflater.Inflate(Resource.Layout.dialogrial_editBloodPressture, container, false);
            var List1 = view.FindViewById<ListView>(Resource.Id.List1);
            var List2 = view.FindViewById<ListView>(Resource.Id.List2);
            var List3 = view.FindViewById<ListView>(Resource.Id.List3);
            txtBloodPressure = view.FindViewById<EditText>(Resource.Id.ntxAddBloodEt_bloopress);
            listSystolic = new List<string>();
            listDiastolic = new List<string>();
            listPulse = new List<string>();
 
            // Each list holds the value text itself, so a clicked position maps back by an offset.
            // Systolic position p is p+20 (20 to 299), diastolic position p is p (0 to 249), and
            // pulse position p is p+40 (40 to 169).
            for (int i = 20; i < 300; i++)
            {
                listSystolic.Add(i + "");
            }

            for (int i = 0; i < 250; i++)
            {
                listDiastolic.Add(i + "");
            } 

            for (int i = 40; i < 170; i++)
            {
                listPulse.Add(i + "");
            }


            List1.Adapter = new BloodPressureList1Adapter(page, listSystolic);
            List2.Adapter = new BloodPressureList2Adapter(listDiastolic, page);
            List3.Adapter = new BloodPressureList3Adapter(page, listPulse);

            List1.ItemClick += List1_ItemClick;
            List2.ItemClick += List2_ItemClick;
            List3.ItemClick += List3_ItemClick;


            List1.ChoiceMode = ChoiceMode.Single;
            List2.ChoiceMode = ChoiceMode.Single;



            // Scrolls the first two lists to position 4, so "24" is at the top of the systolic
            // list and "4" at the top of the diastolic list. This does not pick a value.
            List1.SetSelection(4);
            List2.SetSelection(4);


            var btnSave = view.FindViewById<Button>(Resource.Id.ntxCanceladdbpBtnReminder);
            btnSave.Click += BtnSave_Click;

            var btncancel = view.FindViewById<Button>(Resource.Id.ntxAddbpBtnReminder_);
            btncancel.Click += (a, e) =>
            {
                Dismiss(); 
            };

            return view;
        }


        private void BtnSave_Click(object sender, EventArgs e)
        { 
            // The flag must be set before Dismiss, because dismissing runs OnDismiss, which reads
            // it.
            isConfirm = true;
            this.Dismiss();
        }
        /// <summary>
        /// Picking systolic writes "systolic/diastolic" once diastolic is known, and otherwise the
        /// systolic value alone. Any pulse already in the box is dropped until a pulse is picked
        /// again: picking 120, then 80, then 72 gives "120/80:72", and picking 130 afterwards gives
        /// "130/80".
        /// </summary>
        private void List1_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            e.Parent.SetBackgroundColor(Android.Graphics.Color.Green);
            systolic = listSystolic[e.Position];
            txtBloodPressure.SetBackgroundColor(Android.Graphics.Color.BlueViolet); 
            if (!string.IsNullOrEmpty( this.diastolic))
            {
                txtBloodPressure.Text = systolic + "/" + diastolic;
            }
            else
            {
                txtBloodPressure.Text = systolic;
            }
        }
        /// <summary>
        /// The box changes only once systolic is set. If diastolic is still empty, the result looks
        /// like "120/:72".
        /// </summary>
        private void List3_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            e.Parent.SetBackgroundColor(Android.Graphics.Color.Green); 
            pulse= listPulse[e.Position];
            txtBloodPressure.SetBackgroundColor(Android.Graphics.Color.BlueViolet);
            if (!string.IsNullOrEmpty(this.systolic))
            {
                txtBloodPressure.Text = systolic + "/" + diastolic + ":"+ pulse;
            }
        }

        /// <summary>
        /// A diastolic value on its own never shows, because the box updates only when systolic is
        /// already set, and this handler leaves out the pulse part.
        /// </summary>
        private void List2_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            e.Parent.SetBackgroundColor(Android.Graphics.Color.Green);
            diastolic = listDiastolic[e.Position];
            txtBloodPressure.SetBackgroundColor(Android.Graphics.Color.BlueViolet);            
            if (!string.IsNullOrEmpty(this.systolic))
            {
                txtBloodPressure.Text = systolic + "/" + diastolic;
            }
        }
        /// <summary>
        /// The text box is editable, so the returned value is whatever it holds at dismissal,
        /// whether typed by the user or built from the lists.
        /// </summary>
        public override void OnDismiss(IDialogInterface dialog)
        {
            if (isConfirm && DialogClosed != null)
                DialogClosed(this, new DialogEventArgBloodPressure() { ReturnValue = txtBloodPressure.Text });

            base.OnDismiss(dialog);
        }
    }
}
