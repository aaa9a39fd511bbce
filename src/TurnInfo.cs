/*
 * Plain data holder for nationalcode and mobilenumber strings together with the integers orgnid,
 * clinicid, shift and doctorid.
 */
namespace Jalbero.Apk.NobatDarman
{
    public class TurnInfo
    {
        public string nationalcode { get; set; }
        public string mobilenumber { get; set; }
        public int orgnid { get; set; }
        public int clinicid { get; set; }
        public int shift { get; set; }
        public int doctorid { get; set; }
    }
}
