/*
 * Data holder for a clinic entry. ToString returns Name, so list views that display items through
 * ToString show the name. The other properties are plain values with no behavior.
 */
namespace Jalbero.Apk.NobatDarman
{
    public class clinics
    {
        public string Date { get; set; }
        public int DptId { get; set; }
        public int OrgnId { get; set; }
        public int Seq { get; set; }
        public string VoicePath { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public int Code { get; set; }        public override string ToString()           //Important.
        {                                           //This string is used for display in listview.
            return Name;
        }
    }

}
