/*
 * Pairs an info record with a message record; healthInfo holds the error-message type.
 */
namespace Jalbero.Apk.NobatDarman.Class
{
    public class CheckHealthReturnDto
    {
        public CheckHealthInfoDto info { get; set; }
        public CheckHealthMessageDto healthInfo { get; set; }

    }
}
