using System;
using System.Collections.Generic;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Jalbero.Apk.NobatDarman.Class.Reminder
{
    /// <summary>
    /// انتخاب سال (سال قبل، امسال، سال بعد) برای تاریخ یادآور
    /// </summary>
    public class DialogFragmentYearReminder : DialogFragment
    {
        /// <summary>
        /// Stays null unless a year label is tapped, so closing the dialog any other way raises no
        /// event.
        /// </summary>
        int? year;
        public event EventHandler<DialogEventArgsYearReminder> DialogClosed;

        public static DialogFragmentYearReminder NewInstance(Bundle bundle, Context pagecontext, Activity activity)
        {
            DialogFragmentYearReminder fragment = new DialogFragmentYearReminder();
            fragment.Arguments = bundle;
            return fragment;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.DialogYearReminder, container, false);
            // A year in the Persian calendar. The three labels offer that year, the one before and
            // the one after: N gives N-1, N and N+1.
            int thisYear = new PersianCalendar().GetYear(DateTime.Now);
            var lblYearBefor = view.FindViewById<TextView>(Resource.Id.lblYearBefor);
            var lblThisYear = view.FindViewById<TextView>(Resource.Id.lblThisYear);
            var lblNextYear = view.FindViewById<TextView>(Resource.Id.lblNextYear);
            lblYearBefor.Text = (thisYear - 1).ToString();
            lblThisYear.Text = thisYear.ToString();
            lblNextYear.Text = (thisYear + 1).ToString();
            lblYearBefor.Click += (s, e) => { year = thisYear - 1; Dismiss(); };
            lblThisYear.Click += (s, e) => { year = thisYear; Dismiss(); };
            lblNextYear.Click += (s, e) => { year = thisYear + 1; Dismiss(); };
            return view;
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            if (year != null && DialogClosed != null)
                DialogClosed(this, new DialogEventArgsYearReminder { Year = year });
        }
    }

    /// <summary>
    /// انتخاب ماه برای تاریخ یادآور؛ شماره ماه برگردانده می شود
    /// </summary>
    public class DialogFragmentMonthReminder : DialogFragment
    {
        string month;
        public event EventHandler<DialogEventArgs> DialogClosed;

        public static DialogFragmentMonthReminder NewInstance(Bundle bundle, Context pagecontext, Activity activity)
        {
            DialogFragmentMonthReminder fragment = new DialogFragmentMonthReminder();
            fragment.Arguments = bundle;
            return fragment;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.DialogMonthReminder, container, false);
            var monthList = view.FindViewById<ListView>(Resource.Id.MonthList);
            monthList.Adapter = new ArrayAdapter<string>(Activity, Android.Resource.Layout.SimpleListItem1, DialogDate.MonthNames);
            monthList.ItemClick += (s, e) =>
            {
                // ListView positions are 0-based, so the first name returns "1". The value is
                // passed on as a string.
                month = (e.Position + 1).ToString();
                Dismiss();
            };
            return view;
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            if (month != null && DialogClosed != null)
                DialogClosed(this, new DialogEventArgs { ReturnValue = true, ReturnStrValue = month });
        }
    }

    /// <summary>
    /// انتخاب دوز دارو
    /// </summary>
    public class DialogFragmentDosagePill : DialogFragment
    {
        /// <summary>
        /// Set by NewInstance and shared by all instances. It serves as the adapter and toast
        /// context.
        /// </summary>
        static Activity page;
        /// <summary>
        /// Written with a dot as the decimal separator and parsed with InvariantCulture below.
        /// </summary>
        List<string> items = new List<string> { "0.25", "0.5", "0.75", "1", "1.25", "1.5", "1.75", "2" };
        double? dosage;
        bool isConfirm;
        public event EventHandler<DialogEventArgsDosage> DialogClosed;

        public static DialogFragmentDosagePill NewInstance(Bundle bundle, Context pagecontext, Activity activity)
        {
            DialogFragmentDosagePill fragment = new DialogFragmentDosagePill();
            fragment.Arguments = bundle;
            page = activity;
            return fragment;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.DialogDosagePill, container, false);
            var lblDosage = view.FindViewById<TextView>(Resource.Id.lblDosage);
            var list = view.FindViewById<ListView>(Resource.Id.List1);
            list.Adapter = new DosageList1Adapter(page, items);
            list.ItemClick += (s, e) =>
            {
                // InvariantCulture keeps "0.25" reading as 0.25 on devices whose locale uses a
                // comma as the decimal separator.
                dosage = double.Parse(items[e.Position], CultureInfo.InvariantCulture);
                lblDosage.Text = items[e.Position];
            };
            view.FindViewById<Button>(Resource.Id.btnokDosagePill).Click += (s, e) =>
            {
                // Pressing OK without a pick keeps the dialog open.
                if (dosage == null)
                {
                    Toast.MakeText(page, "دوز را انتخاب کنید", ToastLength.Short).Show();
                    return;
                }
                isConfirm = true;
                Dismiss();
            };
            view.FindViewById<Button>(Resource.Id.btnCancleDosagePill).Click += (s, e) => Dismiss();
            return view;
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            if (isConfirm && DialogClosed != null)
                DialogClosed(this, new DialogEventArgsDosage { ReturnValue = dosage });
        }
    }
}
