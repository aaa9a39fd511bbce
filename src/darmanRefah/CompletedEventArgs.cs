namespace Jalbero.Apk.NobatDarman.darmanRefah
{
    public partial class CheckValidationCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Carries only the error, cancel flag and user state; it has no result property.
        /// </summary>
        internal CheckValidationCodeCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
        }
    }

    public partial class GetValidationCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Same shape: handlers learn the outcome only from Error and Cancelled.
        /// </summary>
        internal GetValidationCodeCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
        }
    }
}
