using System;
using System.IO;
using Android.App;

namespace Jalbero.Apk.NobatDarman.Class
{
    /// <summary>
    /// کار با فایل های برنامه: پوشه خصوصی برنامه، مسیر و حجم تصویر انتخاب شده و نام فایل های پیوست
    /// </summary>
    public class FileHandler
    {
        public string GetAppDirectoryAbsolutePath(Activity activity)
        {
            // Private internal storage of the app, removed when the app is uninstalled.
            return activity.FilesDir.AbsolutePath;
        }

        // مسیر فایل تصویری که کاربر انتخاب کرده است
        public string GetPathToImage(Android.Net.Uri uri, Activity activity)
        {
            if (uri.Scheme != "content")
                return uri.Path;
            // آدرس content (آنچه انتخابگر سیستم برمی گرداند) مسیر فایل ندارد: محتوای آن در پوشه cache برنامه کپی می شود
            string path = Path.Combine(activity.CacheDir.AbsolutePath, Guid.NewGuid().ToString());
            using (var input = activity.ContentResolver.OpenInputStream(uri))
            using (var output = File.Create(path))
                input.CopyTo(output);
            return path;
        }

        public int GetFilesize(string path)
        {
            // Throws if the file does not exist. The cast wraps sizes over int.MaxValue to
            // negative values.
            return (int)new FileInfo(path).Length;
        }

        public string GenerateFilename(int index, string ntlId, string province, string service, string medicalCenter, DateTime date)
        {
            // Gives "ntlId_province_service_medicalCenter_yyyyMMddHHmmss_index.jpg".
            return string.Join("_", ntlId, province, service, medicalCenter, date.ToString("yyyyMMddHHmmss"), index) + ".jpg";
        }

        public void UpdateFilename(Android.Net.Uri uri, string filename, Activity activity)
        {
            // filename is a full path. An existing target is overwritten, and nothing happens when
            // the source is missing or already has that path.
            if (File.Exists(uri.Path) && uri.Path != filename)
                File.Move(uri.Path, filename, true);
        }
    }
}
