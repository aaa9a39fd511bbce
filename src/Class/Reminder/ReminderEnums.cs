/*
 * Defines integer codes for reminder repetition kinds, per-day alarm kinds, the measured item a
 * reminder belongs to, and drug forms. Several members are aliases that reuse an earlier member's
 * value, so they compare equal to it.
 */
namespace Jalbero.Apk.NobatDarman.Class.Reminder
{
    /// <summary>
    /// No member has the value 0, so a default-initialized EnTypeOfReminder matches no named
    /// member.
    /// </summary>
    public enum EnTypeOfReminder
    {
        Monthly = 1,
        Weekly = 2,
        Daily = 3,
        WithOutRepeting = 4,
        Hourly = 5,
        Minuthly = 6,
        WeeklyXHour = 7,
    }
    public enum EnAlarmtype
    {
        /// <summary>
        /// Weekday members run from 1 to 7, and each weekday XHour member is that weekday plus 12;
        /// for example, WeeklyMonday 3 pairs with WeeklyMondayXHour 15.
        /// </summary>
        WeeklySaterday = 1,
        WeeklySunday = 2,
        WeeklyMonday = 3,
        WeeklyTuesday = 4,
        WeeklyWednesday = 5,
        WeeklyThuersday = 6,
        WeeklyFriday = 7,
        Daily = 8, 
        HourlyCustom = 9,
        MinuteslyCustom = 10,
        Monthly = 11, 
        WithOutRepeting = 12,
        WeeklySaterdayXHour = 13,
        WeeklySundayXHour = 14,
        WeeklyMondayXHour = 15,
        WeeklyTuesdayXHour = 16,
        WeeklyWednesdayXHour = 17,
        WeeklyThuersdayXHour = 18,
        WeeklyFridayXHour = 19,
        WeeklyThursday = WeeklyThuersday,
        XHour = HourlyCustom,
        XMinutes = MinuteslyCustom,
        Without = WithOutRepeting,
        SaterdayXhour = WeeklySaterdayXHour,
        SundayXHour = WeeklySundayXHour,
        MondayXHour = WeeklyMondayXHour,
        TuesdayXHour = WeeklyTuesdayXHour,
        WensdayXHour = WeeklyWednesdayXHour,
        ThursdayXHour = WeeklyThuersdayXHour,
        FridayXHour = WeeklyFridayXHour,
    }
    public enum EnTypeUse
    {
        Drug=1,
        BloodGlucoseNext=2,
        BloodGlucoseBefore=3,
        BloodPressure=4,
        HeartBeat=5,
        Weight=6,
        Sport=7,
        DrugType = Drug,
        GlucoseType = BloodGlucoseNext,
        PulseType = BloodGlucoseBefore,
        BloodPressureType = BloodPressure,
        HeartBeatType = HeartBeat,
        WeightType = Weight,
        SportType = Sport,
    }
    public enum EnShapeOfDrug
    {
        Pill = 1,
        Capsule = 2,
        Ampoules = 3,
        Drop = 4,
        Gel = 5,
        Ointement = 6,
        Not = 7,
        Syrup = 8,
        Spray = 10,
        /// <summary>
        /// NotSelect is 0, so it is the value of an unset field; 9 has no member.
        /// </summary>
        NotSelect = 0,
    }
}
