/*
 * Holds an error code and an error message, both as strings.
 */
namespace Jalbero.Apk.NobatDarman.Class
{
    public class CheckHealthMessageDto
    {
        public string errorCode { get; set; }
        public string errorMessage { get; set; }
    }
    
}
