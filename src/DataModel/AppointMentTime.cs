/*
 * Plain property bag for one appointment slot: time, number, skill, shift details and doctor as
 * strings, plus integer shift-type and srvId identifiers and a start time.
 */
namespace Jalbero.Apk.NobatDarman.DataModel
{
    public class AppointMentTime
    {  
        public string Time { get; set; }
        public string Num { get; set; }
        public string Skill { get; set; }
        public string shift { get; set; }
        public string shiftType { get; set; }
        public string shiftDate { get; set; }
        public string DoctorName { get; set; }
        public string DoctorNezam { get; set; }
        public int ShiftTypeId { get; set; }
        public int srvId { get; set; }
        public string startTime { get; set; }

    }
}
