/*
 * Holds four string fields for a health check, with no behaviour or validation.
 */
namespace Jalbero.Apk.NobatDarman.Class
{
    public class CheckHealthDto
    {
        public string serialNo { get; set; }
        public string identityId { get; set; }
        public string dateNow { get; set; }
        public string typeOFCheck { get; set; }
    }
}
