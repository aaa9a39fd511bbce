/*
 * Handles the image files attached to a request: it lists the ones already stored, downloads and
 * saves the ones the API returns, and decodes or compresses bitmaps. The listing and download
 * paths both join each image name to the app directory and skip any name whose full path falls
 * outside it, as judged by IsInDirectory. The bitmap helpers are used in order:
 * GetBitmapOptionsAsync reads only the dimensions, LoadScaledDownBitmapForDisplayAsync turns them
 * into a power-of-two sample size and decodes, and CompressImage lowers the JPEG quality step by
 * step toward a size limit.
 */
using Android.Graphics;
using Jalbero.Apk.NobatDarman.DataModel;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.IO;
using Android.Net;
using Java.IO;
using Android.App;
using System.Threading.Tasks;

namespace Jalbero.Apk.NobatDarman.Class
{
    internal class ImageHandler
    {
        /// <summary>
        /// Contains no await, so it runs synchronously; any exception ends the loop and returns the
        /// Uris gathered up to that point.
        /// </summary>
        public async Task<List<Android.Net.Uri>> GetImagePathsAsync(reqParaAptDto request, Activity activity)
        {
            List<Android.Net.Uri> uriImg = new List<Android.Net.Uri>();
            try
            {
                FileHandler file = new FileHandler();
                string filepath = "";

                for (int i = 0; i < request.images.Count; i++)
                {
                    string appDir = file.GetAppDirectoryAbsolutePath(activity);
                    filepath = System.IO.Path.Combine(appDir, request.images[i].imgNm);
                    // A name such as "../x" resolves outside appDir and is skipped rather than
                    // looked up.
                    if (!IsInDirectory(appDir, filepath))
                    {
                        continue;
                    }
                    FileInfo fs = new FileInfo(filepath);
                    if (fs.Exists)
                    {
                        Android.Net.Uri tmpUri = Android.Net.Uri.FromFile(new Java.IO.File(filepath));
                        uriImg.Add(tmpUri);
                    }
                }
            }
            catch (Exception ex) { }
            return uriImg;
        }
        /// <summary>
        /// Returns null when the request fails or the "result" list is empty; otherwise it returns
        /// Uris for the files that were written, in the order the server listed them.
        /// </summary>
        public async Task<List<Android.Net.Uri>> DownloadImages(long reqId, Activity activity)
        {
            List<reqParaAptImgDto> images = null;
            List<Android.Net.Uri> image_paths = null;
            using (var client = new HttpClient())
            {
                client.BaseAddress = new System.Uri(Constants.apiAddress);
                // The relative URL is resolved against the client's BaseAddress; reqId is escaped
                // before it goes into the query string.
                string url = new System.Uri("GetParaRequestAttachedImages" +
                        "?reqId=" + System.Uri.EscapeDataString(reqId.ToString()), UriKind.Relative).ToString();

                HttpResponseMessage response = await client.PostAsync(url, null);
                if (response.IsSuccessStatusCode)
                {
                    JObject jsonobj = JObject.Parse(await response.Content.ReadAsStringAsync());
                    images = JsonConvert.DeserializeObject<List<reqParaAptImgDto>>(jsonobj["result"].ToString());
                }
            }
            if (images!=null&&images.Count>0)
            {
                image_paths = new List<Android.Net.Uri>();
                foreach (var item in images)
                {
                    //saving file
                    FileHandler handler = new FileHandler();
                    
                    string appDir = handler.GetAppDirectoryAbsolutePath(activity);
                    string filepath=System.IO.Path.Combine(appDir,item.imgNm);
                    // The same containment check guards the write, so a server-supplied name
                    // cannot create a file outside the app directory.
                    if (!IsInDirectory(appDir, filepath))
                    {
                        continue;
                    }
                    byte[] imgByteArray = Convert.FromBase64String(item.imgBase64Encoded);
                    // FileMode.Create replaces any existing file with the same name, so
                    // downloading again refreshes the local copies.
                    using (var fs = new FileStream(filepath,FileMode.Create))
                    {
                        fs.Write(imgByteArray,0,imgByteArray.Length);
                    }
                    FileInfo fi=new FileInfo(filepath);
                    if(fi.Exists)
                    {
                        Android.Net.Uri tmpUri = Android.Net.Uri.FromFile(new Java.IO.File(filepath));
                        image_paths.Add(tmpUri);
                    }
                }
            }
            return image_paths;
        }

        /// <summary>
        /// The trailing separator on root stops a sibling such as "/a/bc/x" from matching the base
        /// "/a/b"; an empty baseDir means the current directory, and the comparison is ordinal and
        /// therefore case-sensitive.
        /// </summary>
        private static bool IsInDirectory(string baseDir, string filepath)
        {
            char sep = System.IO.Path.DirectorySeparatorChar;
            string root = System.IO.Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir).TrimEnd(sep) + sep;
            string full = System.IO.Path.GetFullPath(filepath);
            return full.StartsWith(root, StringComparison.Ordinal);
        }

        /// <summary>
        /// With InJustDecodeBounds set, the decode allocates no pixels and only fills OutWidth and
        /// OutHeight, which CalculateInSampleSize reads.
        /// </summary>
        public async Task<Android.Graphics.BitmapFactory.Options> GetBitmapOptionsAsync(string image_path)
        {
            BitmapFactory.Options options = new BitmapFactory.Options
            {
                InJustDecodeBounds = true
            };
            await BitmapFactory.DecodeFileAsync(image_path, options);
            return options;
        }

        /// <summary>
        /// Example: a 4000x3000 image with a 1000x750 request gives halves of 2000x1500; the factor
        /// doubles to 2, then 4, and stops when 2000/4 falls below 1000, so 4 decodes at 1000x750.
        /// An image already within the request returns 1.
        /// </summary>
        public static int CalculateInSampleSize(Android.Graphics.BitmapFactory.Options options, int reqWidth, int reqHeight)
        {
            // Raw height and width of image
            float height = options.OutHeight;
            float width = options.OutWidth;
            double inSampleSize = 1D;

            if (height > reqHeight || width > reqWidth)
            {
                int halfHeight = (int)(height / 2);
                int halfWidth = (int)(width / 2);

                // Calculate the largest inSampleSize value that is a power of 2 and keeps both
                // height and width higher than the requested height and width.
                while ((halfHeight / inSampleSize) >= reqHeight && (halfWidth / inSampleSize) >= reqWidth)
                {
                    inSampleSize *= 2;
                }
            }

            return (int)inSampleSize;
        }

        /// <summary>
        /// The options must come from GetBitmapOptionsAsync, because the sample size is computed
        /// from their Out sizes; this method changes the options object it is given.
        /// </summary>
        public async Task<Android.Graphics.Bitmap> LoadScaledDownBitmapForDisplayAsync(string image_path, Android.Graphics.BitmapFactory.Options options, int reqWidth, int reqHeight)
        {
            // Calculate inSampleSize
            options.InSampleSize = CalculateInSampleSize(options, reqWidth, reqHeight);

            // Decode bitmap with inSampleSize set
            options.InJustDecodeBounds = false;

            return await BitmapFactory.DecodeFileAsync(image_path, options);
        }

        /// <summary>
        /// Quality starts at compression_quality and drops by 10 while the output is too large;
        /// with the default 80 it tries 80 down to 20 and then stops, writing the last attempt even
        /// if that is still above required_filesize.
        /// </summary>
        public void CompressImage(Android.Graphics.Bitmap image, string save_path, int required_filesize, int compression_quality = 80)
        {
            using (MemoryStream memStream = new MemoryStream())
            {
                do
                {
                    // SetLength(0) on the next line also drops the bytes of the previous attempt,
                    // so a shorter result leaves no stale tail that would inflate Length.
                    memStream.Position = 0; // need to set this to the 0 so that it will override the existing data
                    memStream.SetLength(0);
                    image.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, compression_quality, memStream);
                    if (memStream.Length > required_filesize)//if the size is greater then the required file size
                    {
                        compression_quality -= 10;
                    }

                } while (memStream.Length > required_filesize && compression_quality > 10);

                using (FileStream outStream = new FileStream(save_path, FileMode.Create))
                {
                    outStream.Write(memStream.ToArray(), 0, (int)memStream.Length);
                }
            }

        }
    }
}
