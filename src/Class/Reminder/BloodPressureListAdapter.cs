using System.Collections.Generic;

using Android.App;

namespace Jalbero.Apk.NobatDarman.Class.Reminder
{
    /// <summary>
    /// لیست اعداد فشار خون (سیستول، دیاستول، نبض) در دیالوگ ثبت فشار خون، همان لیست اعداد دوز دارو
    /// </summary>
    public class BloodPressureList1Adapter : DosageList1Adapter
    {
        public BloodPressureList1Adapter(Activity context, List<string> items) : base(context, items)
        {
        }
    }

    /// <summary>
    /// This constructor takes the items first and the context second, unlike the other two; it
    /// passes them to the base in the base's order.
    /// </summary>
    public class BloodPressureList2Adapter : BloodPressureList1Adapter
    {
        public BloodPressureList2Adapter(List<string> items, Activity context) : base(context, items)
        {
        }
    }

    public class BloodPressureList3Adapter : BloodPressureList1Adapter
    {
        public BloodPressureList3Adapter(Activity context, List<string> items) : base(context, items)
        {
        }
    }
}
