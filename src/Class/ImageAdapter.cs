/*
 * Supplies thumbnail cells for an adapter-backed view from either a list of Uris or a list of file
 * paths, depending on which constructor was used. Count and GetView read the Uri list whenever it
 * is non-null and otherwise fall back to the path list. Each cell is an FFImageLoading
 * ImageViewAsync that is created once, reused when recycled and loaded asynchronously from the
 * file.
 */
using Android.Content;
using Android.Net;
using Android.Renderscripts;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using FFImageLoading;
using FFImageLoading.Transformations;
using System.Collections.Generic;

namespace Jalbero.Apk.NobatDarman.Class
{
    class ImageAdapter : BaseAdapter
    {
        List<global::Android.Net.Uri> image_URI;
        List<string> image_paths;
        Context context;

        public ImageAdapter(Context context, List<global::Android.Net.Uri> uriList)
        {
            this.context = context;
            image_URI = uriList;
        }

        public ImageAdapter(Context context, List<string> image_paths)
        {
            this.context = context;
            this.image_paths = image_paths;
        }

        /// <summary>
        /// Returns the position itself, not the image entry at that position.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            global::FFImageLoading.Views.ImageViewAsync img;
            // A new cell fills its slot (-1 is MATCH_PARENT for both sides), is center-cropped and
            // has 8 pixels of padding on every side.
            if (convertView == null)
            {
                img = new global::FFImageLoading.Views.ImageViewAsync(this.context);
                img.LayoutParameters = new AbsListView.LayoutParams(-1, -1);
                img.SetScaleType(ImageView.ScaleType.CenterCrop);
                img.SetAdjustViewBounds(true);
                img.SetPadding(8, 8, 8, 8);
            }
            else
            {
                img = (global::FFImageLoading.Views.ImageViewAsync)convertView;
            }
            string fileName ="";
            // The Uri list wins when both sources are set through the properties, matching the
            // choice Count makes.
            if (this.image_URI != null)
            {
                fileName = image_URI[position].Path;
            }
            else
            {
                fileName = image_paths[position];
            }
            // Retries a failed load three times, 200 ms apart, and decodes at about 100 by 100 so
            // that a grid of photos does not hold full-size bitmaps.
            ImageService.Instance.LoadFile(fileName).Retry(3, 200).DownSample(width: 100, height: 100).Into(img);
            return img;
        }

        public override int Count
        {
            get
            {
                if (this.image_URI != null)
                {
                    return image_URI.Count;
                }
                return image_paths.Count;
            }
        }

        /// <summary>
        /// Count and GetView read these fields on each call, so swapping a list changes what the
        /// next layout pass shows.
        /// </summary>
        public List<Uri> Image_URI { get => image_URI; set => image_URI = value; }
        public List<string> Image_Paths { get => image_paths; set => image_paths = value; }
    }
}
