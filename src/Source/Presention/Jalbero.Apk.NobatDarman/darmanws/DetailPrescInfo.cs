namespace Jalbero.Apk.NobatDarman.darmanws
{
    public partial class DetailPrescInfo
    {
        public int HeadPrescID { get; set; }

        public int DbLinksID { get; set; }

        public string BletSerial { get; set; }

        public string ItemCode { get; set; }

        public string PrescSeq { get; set; }

        public string ItemName { get; set; }

        public int ItemsNum { get; set; }

        public double PrescPrice { get; set; }

        public double InsuShare { get; set; }

        public string PrescMonth { get; set; }

        public int DetailPrescID { get; set; }
    }
}
