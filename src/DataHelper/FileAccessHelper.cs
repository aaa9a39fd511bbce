using System;
using System.IO;
using Android.Content;
using Android.Content.Res;

namespace Jalbero.Apk.NobatDarman.DataHelper
{
    public class FileAccessHelper
    {
        /// <summary>
        /// The first call for a name copies the asset, so the returned path always names an
        /// existing file.
        /// </summary>
        public static string GetLocalFilePath(string filename)
        {
            var path = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), filename);
            CopyDatabaseIfNotExists(path);
            return path;
        }
        /// <summary>
        /// An existing file is never replaced. A newer asset only takes effect after the old file
        /// is deleted.
        /// </summary>
        static void CopyDatabaseIfNotExists(string dbPath)
        {
            // this is for creating db for the first time. We store the pre-populated database in the Asset Folder and we will copy to database from Asset folder //

            if (!File.Exists(dbPath))
            {
                using (var br = new BinaryReader(Android.App.Application.Context.Assets.Open("Britevel.db")))
                {
                    // FileMode.Create truncates. If the copy fails partway, the partial file
                    // counts as existing on later calls.
                    using (var bw = new BinaryWriter(new FileStream(dbPath, FileMode.Create)))
                    {
                        var buffer = new byte[2048];
                        int length = 0;

                        // Read returns 0 only at the end of the stream. A short read is fine
                        // because only length bytes are written.
                        while ((length = br.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            bw.Write(buffer, 0, length);

                        }
                    }
                }
            }
        }
    }
}
