/*
 * Plain data holder with a long id; the string values dr, dat, sbjct, hsptName, ntlId and m; and
 * the integers hsptId, typ, srcid and year.
 */
namespace Jalbero.Apk.NobatDarman
{
    public class IPDHeaderClass
    {
        public long id { get; set; }
        public string dr { get; set; }
        public string dat { get; set; }
        public string sbjct { get; set; }
        public string hsptName { get; set; }
        public int hsptId { get; set; }
        public int typ { get; set; }
        public string ntlId { get; set; }
        public int srcid { get; set; }
        public string m { get; set; }
        public int year { get; set; }
    }
}
