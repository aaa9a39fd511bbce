namespace Jalbero.Apk.NobatDarman.DataModel
{
    /// <summary>
    /// reqId is an int like ChatHistory.reqId. dob and sex stay raw strings, so nothing here parses
    /// or checks them.
    /// </summary>
    public class PationOnline
    {
        /// <summary>
        /// clcno
        /// </summary>
        public int clcno { get; set; }
        
        /// <summary>
        /// ntlid
        /// </summary>
        public string ntlid { get; set; }
        
        /// <summary>
        /// name
        /// </summary>
        public string name { get; set; }
        
        /// <summary>
        /// dob
        /// </summary>
        public string dob { get; set; }
        
        /// <summary>
        /// sex
        /// </summary>
        public string sex { get; set; }
        
        /// <summary>
        /// reqid
        /// </summary>
        public int reqId { get; set; }
    }

}
