// Stand-in for the Android-only plugins and controls no registry serves: Xam.Plugin.Media, Xamarin.Plugin.FilePicker, Xam.Plugins.DownloadManager, Plugin.AudioRecorder, Xamarin.FFImageLoading, Refractored.Controls.CircleImageView, PagerSlidingTabStrip (com.refractored), Xamarin.Forms (Forms.Init), Xamarin.Essentials
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Plugin.Media.Abstractions
{
    public class MediaFile : IDisposable
    {
        public MediaFile(string path) { Path = path; }
        public string Path { get; }
        public void Dispose() { }
    }
    public class PickMediaOptions { }
    public class StoreCameraMediaOptions
    {
        public string Directory { get; set; }
        public string Name { get; set; }
    }
    public class StoreVideoOptions : StoreCameraMediaOptions { }
    public interface IMedia
    {
        Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null);
        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
        Task<MediaFile> TakeVideoAsync(StoreVideoOptions options);
    }
}

namespace Plugin.Media
{
    using Plugin.Media.Abstractions;

    /// <summary>The photo the user picks or takes is the next of Host.FilesToPick (none: cancelled).</summary>
    public static class CrossMedia
    {
        public static IMedia Current { get; } = new Impl();
        sealed class Impl : IMedia
        {
            /// <summary>
            /// Options are ignored and no gallery opens, unlike the plugin, which shows the system
            /// picker to the user.
            /// </summary>
            public Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null) => Task.FromResult(Host.NextFileToPick() is string p ? new MediaFile(p) : null);
            /// <summary>
            /// No camera opens and the options' Directory and Name are ignored, unlike the plugin,
            /// which launches the camera and stores the photo there; videos are handled the same
            /// way.
            /// </summary>
            public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options) => PickPhotoAsync();
            public Task<MediaFile> TakeVideoAsync(StoreVideoOptions options) => PickPhotoAsync();
        }
    }
}

namespace Plugin.FilePicker.Abstractions
{
    public class FileData : IDisposable
    {
        public FileData(string filePath, string fileName) { FilePath = filePath; FileName = fileName; }
        public string FilePath { get; }
        public string FileName { get; }
        public void Dispose() { }
    }
    public interface IFilePicker
    {
        Task<FileData> PickFile(string[] allowedTypes = null);
    }
}

namespace Plugin.FilePicker
{
    using Plugin.FilePicker.Abstractions;

    /// <summary>The file the user picks is the next of Host.FilesToPick (none: cancelled).</summary>
    public static class CrossFilePicker
    {
        public static IFilePicker Current { get; } = new Impl();
        sealed class Impl : IFilePicker
        {
            /// <summary>
            /// allowedTypes is ignored, unlike the plugin, whose picker offers only files of these
            /// types.
            /// </summary>
            public Task<FileData> PickFile(string[] allowedTypes = null)
            {
                var path = Host.NextFileToPick();
                return Task.FromResult(path == null ? null : new FileData(path, Path.GetFileName(path)));
            }
        }
    }
}

namespace Plugin.DownloadManager.Abstractions
{
    public interface IDownloadManager
    {
    }
}

namespace Plugin.DownloadManager
{
    using Plugin.DownloadManager.Abstractions;

    /// <summary>Downloads nothing: a started download is kept in Queue.</summary>
    public class DownloadManagerImplementation : IDownloadManager
    {
        public bool IsVisibleInDownloadsUi { get; set; }
    }

    public static class CrossDownloadManager
    {
        public static IDownloadManager Current { get; } = new DownloadManagerImplementation();
    }
}

namespace Plugin.AudioRecorder
{
    /// <summary>Plays nothing: what it would play is added to Host.Played.</summary>
    public class AudioPlayer
    {
        public bool IsPlaying { get; private set; }
        public void Play(string pathToAudioFile)
        {
            IsPlaying = true;
            lock (Host.Played) Host.Played.Add(pathToAudioFile);
        }
        public void Pause() => IsPlaying = false;
    }

    /// <summary>Records nothing: what the user "says" is the next of Host.FilesToPick, copied to FilePath when recording stops (none: an empty recording).</summary>
    public class AudioRecorderService
    {
        TaskCompletionSource<string> done;
        public string FilePath { get; set; }
        public bool IsRecording { get; private set; }
        public Task<Task<string>> StartRecording()
        {
            IsRecording = true;
            done = new TaskCompletionSource<string>();
            return Task.FromResult(done.Task);
        }
        public Task StopRecording(bool continueProcessing = true)
        {
            if (!IsRecording) return Task.CompletedTask;
            IsRecording = false;
            var said = Host.NextFileToPick();
            if (said != null) File.Copy(said, FilePath, true);
            done.TrySetResult(said == null ? null : FilePath);
            return Task.CompletedTask;
        }
    }
}

namespace FFImageLoading.Views
{
    public class ImageViewAsync : ImageView
    {
        public ImageViewAsync(Context context) : base(context) { }
    }
}

namespace FFImageLoading.Work
{
    /// <summary>A load that shows the file's path in the image view at once.</summary>
    public class TaskParameter
    {
        readonly string source;
        internal TaskParameter(string source) { this.source = source; }
        /// <summary>
        /// Retry and DownSample return the same parameter and change nothing, unlike
        /// FFImageLoading, which retries failed loads and scales the decoded image.
        /// </summary>
        public TaskParameter Retry(int repeat = 0, int millisecondDelay = 0) => this;
        public TaskParameter DownSample(int width = 0, int height = 0, bool allowUpscale = false) => this;
        public void Into(ImageView imageView) => imageView.SetImageURI(Android.Net.Uri.Parse(source));
    }
}

namespace FFImageLoading
{
    using FFImageLoading.Work;

    public class ImageService
    {
        public static ImageService Instance { get; } = new ImageService();
        public TaskParameter LoadFile(string filepath) => new TaskParameter(filepath);
    }
}

namespace FFImageLoading.Transformations
{
    public class CircleTransformation { }
}

namespace Refractored.Controls
{
    public class CircleImageView : ImageView
    {
        public CircleImageView(Context context) : base(context) { }
    }
}

namespace com.refractored
{
    public interface IOnTabReselectedListener { void OnTabReselected(int position); }

    /// <summary>Tabs for a ViewPager: one TextView per page title; selecting a tab moves the pager (or re-selects).</summary>
    public class PagerSlidingTabStrip : HorizontalScrollView, IPickable
    {
        Android.Support.V4.View.ViewPager pager;
        readonly Forward forward;
        public PagerSlidingTabStrip(Context context) : base(context) { forward = new Forward(this); }

        public IOnTabReselectedListener OnTabReselectedListener { get; set; }
        public Android.Support.V4.View.ViewPager.IOnPageChangeListener OnPageChangeListener { get; set; }

        public void SetViewPager(Android.Support.V4.View.ViewPager viewPager)
        {
            pager = viewPager;
            if (viewPager.Adapter == null) throw new Java.Lang.RuntimeException("ViewPager does not have adapter instance.");
            viewPager.RemoveOnPageChangeListener(forward);
            viewPager.AddOnPageChangeListener(forward);
            NotifyDataSetChanged();
        }

        public void NotifyDataSetChanged()
        {
            RemoveAllViews();
            for (int i = 0; i < pager.Adapter.Count; i++)
            {
                var pos = i;
                var tab = new TextView(Context) { Text = pager.Adapter.GetPageTitle(i) ?? "" };
                tab.Click += (s, e) => Select(pos);
                AddView(tab);
            }
        }

        void Select(int position)
        {
            if (pager.CurrentItem == position) OnTabReselectedListener?.OnTabReselected(position);
            else pager.CurrentItem = position;
        }

        void IPickable.Pick(string which)
        {
            var i = AdapterView.RowIndex(Children, which, null);
            Select(i);
        }

        internal override string DescribeText() => pager == null ? null
            : string.Join(" ", Children.OfType<TextView>().Select((t, i) => i == pager.CurrentItem ? "[" + t.Text + "]" : t.Text));

        sealed class Forward : Java.Lang.Object, Android.Support.V4.View.ViewPager.IOnPageChangeListener
        {
            readonly PagerSlidingTabStrip strip;
            public Forward(PagerSlidingTabStrip s) { strip = s; }
            public void OnPageScrollStateChanged(int state) => strip.OnPageChangeListener?.OnPageScrollStateChanged(state);
            public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels) => strip.OnPageChangeListener?.OnPageScrolled(position, positionOffset, positionOffsetPixels);
            public void OnPageSelected(int position) => strip.OnPageChangeListener?.OnPageSelected(position);
        }
    }
}

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static bool IsInitialized { get; private set; }
        /// <summary>
        /// Only sets the flag; unlike Xamarin.Forms, nothing is registered or set up for the
        /// activity.
        /// </summary>
        public static void Init(Context activity, Android.OS.Bundle bundle) => IsInitialized = true;
    }
}

namespace Xamarin.Essentials
{
    public static class Platform
    {
    }
}
