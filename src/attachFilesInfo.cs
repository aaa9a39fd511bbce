/*
 * Holds an Android.Net.Uri along with fileName and path strings and an isAuto flag.
 */
using Android.Net;

namespace Jalbero.Apk.NobatDarman
{
    public class attachFilesInfo
    {
        public Uri uri { get; set; }
        public string fileName { get; set; }
        public string path { get; set; }
        public bool isAuto { get; set; }
    }
}
