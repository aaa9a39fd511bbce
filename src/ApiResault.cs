/*
 * Response envelope holding string resualt, errorcode and message values.
 */
namespace Jalbero.Apk.NobatDarman
{
    public class ApiResault
    {
        public string resualt { get; set; }
        public string errorcode { get; set; }
        public string message { get; set; }
    }
}
