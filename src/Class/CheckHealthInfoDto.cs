/*
 * Carries one person's identity, family, insurance, branch and province details as plain strings,
 * plus a tracking code and a message; nothing here parses or checks them.
 */
namespace Jalbero.Apk.NobatDarman.Class
{
    public class CheckHealthInfoDto
    {
        public string RISUID { get; set; }
        public string FRISUID { get; set; }
        public string PARENT_RISUID { get; set; }
        public string PENSIONERID { get; set; }
        public string NATIONALID { get; set; }
        public string FIRST_NAME { get; set; }
        public string LAST_NAME { get; set; }
        public string FATHER_NAME { get; set; }
        public string ID_NUMBER { get; set; }
        /// <summary>
        /// Dates are kept as strings, so their format is whatever the producer supplied and nothing
        /// here validates it.
        /// </summary>
        public string BIRTH_DATE { get; set; }
        public string GENDER { get; set; }
        public string PARENT_LAST_NAME { get; set; }
        public string PARENT_FIRST_NAME { get; set; }
        public string HEALTH_BOOKLET_DATE { get; set; }
        public string LAST_BOOKLET_DATE { get; set; }
        public string INSURANCE_TYPE { get; set; }
        public string DEPENDENCE_TYPE { get; set; }
        public string BRHCODE { get; set; }
        public string PROVINCECODE { get; set; }
        public string BRHNAME { get; set; }
        public string PROVINCENAME { get; set; }
        public string NATCODE { get; set; }
        public string PARENTNATCODE { get; set; }
        public string PARENTFISUID { get; set; }
        public string FERANSHIZ { get; set; }
        public string Tracking_Code { get; set; }
        public string Message { get; set; }
    }
}
