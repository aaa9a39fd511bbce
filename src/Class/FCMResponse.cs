namespace Jalbero.Apk.NobatDarman.Class
{
    /// <summary>
    /// پاسخ سرویس ارسال پیام FCM
    /// </summary>
    public class FCMResponse
    {
        /// <summary>
        /// Delivered and failed message counts. The names match the JSON fields.
        /// </summary>
        public int success { get; set; }
        public int failure { get; set; }
    }
}
