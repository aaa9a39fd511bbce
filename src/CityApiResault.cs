/*
 * Response envelope whose resualt carries Ostan entries, plus an errorcode and a message.
 */
using System.Collections.Generic;

namespace Jalbero.Apk.NobatDarman
{
    public class CityApiResault
    {
        public List<Ostan> resualt { get; set; }
        public string errorcode { get; set; }
        public string message { get; set; }
    }
}
