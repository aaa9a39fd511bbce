/*
 * Data holder with Pid, Seq, flg, IpAddress, Id, Name and Code; ToString returns Name, so lists
 * show that text.
 */
namespace Jalbero.Apk.NobatDarman
{
    public class orgns
    {
        public int Pid { get; set; }
        public int Seq { get; set; }
        public bool flg { get; set; }
        public string IpAddress { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public int Code { get; set; }
        public override string ToString()           //Important.
        {
            return Name;
        }
    }

}
