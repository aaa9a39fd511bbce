namespace Jalbero.Apk.NobatDarman.darmanws
{
    public partial class GetDetailListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds no result, so handlers can read only Error, Cancelled and UserState.
        /// </summary>
        internal GetDetailListCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
        }
    }

    public partial class GetNoteListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Same shape: the outcome is only Error and Cancelled.
        /// </summary>
        internal GetNoteListCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
        }
    }
}
