/*
 * Data holder for one doctor entry; most numbers are nullable ints, so missing values stay null
 * rather than becoming zero. ToString returns Name, which list views use for display.
 */
using System;

namespace Jalbero.Apk.NobatDarman
{
    public class doctors
    {
        public int? Spyid { get; set; }
        public string SpyName { get; set; }
        public int? DptId { get; set; }
        public int? OrgnId { get; set; }
        public int? PhyId { get; set; }
        public string PhyNo { get; set; }
        public string VoicePath { get; set; }
        /// <summary>
        /// The day is kept both as a DateTime and as a separate PersianDate string.
        /// </summary>
        public DateTime NobatDay { get; set; }
        public string PersianDate { get; set; }
        public int? Seq { get; set; }
        /// <summary>
        /// The morning, afternoon and night values come as separate Remaining and Total counts, one
        /// pair per shift.
        /// </summary>
        public int? MorningRemaining { get; set; }
        public int? AfternoonRemaining { get; set; }
        public int? nightRemaining { get; set; }
        public int? TotalMorning { get; set; }
        public int? TotalAfternoon { get; set; }
        public int? TotalNight { get; set; }
        public int? Id { get; set; }
        public string Name { get; set; }
        public int? Code { get; set; }
        public override string ToString()
        {                                   //Important.
            return Name;                    //This string is used for display in listview.
        }
    }
}
