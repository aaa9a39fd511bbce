using System.Collections.Generic;

namespace Jalbero.Apk.NobatDarman.Class
{
    /// <summary>
    /// نتیجه بسته شدن دیالوگ ها
    /// </summary>
    public class DialogEventArgs
    {
        public bool ReturnValue { get; set; }
        public string ReturnStrValue { get; set; }
        public List<string> BirthDayValues { get; set; }
        public string typ { get; set; }
    }
}
