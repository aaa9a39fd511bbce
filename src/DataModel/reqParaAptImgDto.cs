namespace Jalbero.Apk.NobatDarman.DataModel
{
    public class reqParaAptImgDto
    {
        /// <summary>
        /// Only path is a property; img, reqParaAptId, imgNm and imgBase64Encoded are fields.
        /// </summary>
        public byte[] img; // عکس بیمار
        public string path { get; set; } // مسیرعکس بیمار
        public long reqParaAptId; // کلید خارجی از جدول نوبت
        public string imgNm; // اسم عکس
        public string imgBase64Encoded;
    }
}
