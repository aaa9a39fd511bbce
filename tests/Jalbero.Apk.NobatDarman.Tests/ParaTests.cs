using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Jalbero.Apk.NobatDarman.DataHelper;
using Jalbero.Apk.NobatDarman.DataModel;
using Jalbero.Apk.NobatDarman.Server;
using Xunit;

namespace Jalbero.Apk.NobatDarman.Tests
{
    // new request, follow-up, details, edit and remove an image, cancel
    public class ParaTests : IDisposable
    {
        const string Ali = "0061234567", Sara = "2298765431";

        public void Dispose() => Assert.Empty(Host.Errors);

        /// <summary>Opens a screen with the extras its callers send (ntId, mobile and more); Sara is a family member saved on the phone.</summary>
        static void Open(Type screen, params (string key, string value)[] extras)
        {
            App.StartFresh();
            new DataBaseHelper(FileAccessHelper.GetLocalFilePath("Britevel.db")).InsertToMembers(new Members { natinalNUmber = Sara, name = "سارا", family = "رضایی", RelativeId = 1 });
            Host.Run(() =>
            {
                var intent = new Intent(Host.CurrentActivity, screen);
                intent.PutExtra("ntId", Ali);
                intent.PutExtra("mobile", "09121234567");
                foreach (var (key, value) in extras)
                    intent.PutExtra(key, value);
                Host.CurrentActivity.StartActivity(intent);
            });
        }

        static void FollowUp(string ntlId)
        {
            Open(typeof(ParaclinicRequestFollowUp));
            Host.Pick("ntlIdSpinner", ntlId);
        }

        /// <summary>The rows of the follow-up list: id, status and whether edit and cancel are offered.</summary>
        static (string id, string status, bool edit, bool cancel)[] Rows() => Host.Run(() =>
        {
            var list = (ViewGroup)Host.Find("recyclerView");
            return Enumerable.Range(0, list.ChildCount).Select(i => list.GetChildAt(i)).Select(r => (
                r.FindViewById<TextView>(Resource.Id.request_id).Text, r.FindViewById<TextView>(Resource.Id.pf_satus).Text,
                r.FindViewById(Resource.Id.pf_Edit).Visibility == ViewStates.Visible, r.FindViewById(Resource.Id.pf_cancel).Visibility == ViewStates.Visible)).ToArray();
        });

        static void ClickInRow(int row, string id) => Host.Run(() =>
            ((ViewGroup)Host.Find("recyclerView")).GetChildAt(row).FindViewById(typeof(Resource.Id).GetField(id).GetValue(null) is int n ? n : 0).PerformClick());

        /// <summary>A PNG on the phone whose header says width x height, padded to the given length.</summary>
        static string Photo(int width, int height, long length)
        {
            var path = Path.Combine(Directory.CreateDirectory(Path.Combine(Host.DataDir, "DCIM")).FullName, Guid.NewGuid() + ".png");
            using (var f = File.Create(path))
            {
                f.Write(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R' });
                f.Write(BitConverter.GetBytes(width).Reverse().Concat(BitConverter.GetBytes(height).Reverse()).ToArray());
                f.SetLength(length);
            }
            return path;
        }

        static void Attach(string path)
        {
            Host.FilesToPick.Enqueue(path);
            Thread.Sleep(1000); // the form takes one tap a second
            Host.Click("request_paraclinic_btn_choose_image");
        }

        static void Submit()
        {
            Thread.Sleep(1000);
            Host.Click("request_paraclinic_btn_submit");
        }

        static int GridCount(string id) => Host.Run(() => ((GridView)Host.Find(id)).Adapter?.Count ?? 0);

        [Fact]
        public void NewRequestWithACompressedPhotoIsSubmittedAndFollowedUp()
        {
            Open(typeof(ParaclinicRequestActivity));
            Host.Pick("request_paraclinic_drop_down_provinces", "تهران");
            Host.Pick("request_paraclinic_drop_down_service", "سونوگرافی");
            Host.Pick("request_paraclinic_drop_down_medical_center", "بیمارستان امام خمینی");
            Host.Type("request_paraclinic_txt_description", "سونوگرافی کلیه");
            Attach(Photo(2400, 1800, 600000));
            Submit();
            Assert.Contains("درخواست شما با موفقیت ثبت گردید", Host.Describe());
            Host.PressDialogButton("positive");

            var r = ServerHost.State.ParaRequests.Last();
            Assert.Equal((Ali, 11, 2, 0, "سونوگرافی کلیه"), (r.ntlId, r.hsplId, r.srvId, r.status, r.reqNote));
            var sent = Convert.FromBase64String(r.images.Single().data);
            Assert.InRange(sent.Length, 1, 256000);
            Assert.Equal("ParaclinicRequestFollowUp", App.Screen);
            Assert.Equal(("۴", "ثبت شده", true, true), Rows()[0]);
        }

        [Fact]
        public void RequestFormRefusesABadNationalCodeNoPhotoAndATooLargePhoto()
        {
            Open(typeof(ParaclinicRequestActivity));

            Host.Type("request_paraclinic_txt_nationcod", "0012345670");
            Submit();
            Assert.Contains("کد ملی وارد شده معتبر نمی باشد!", Host.Toasts);

            Host.Type("request_paraclinic_txt_nationcod", Ali);
            Submit();
            Assert.Contains("تصویر نسخه را به فایل پیوست نمایید!", Host.Toasts);

            Attach(Photo(4000, 3000, 15000001));
            Assert.Contains("حجم تصویر بیش از حد مجاز است!\nلطفا کیفیت تصویر را کاهش دهید.", Host.Toasts);
            Assert.Equal(0, GridCount("request_paraclinic_grid_view"));
            Assert.Equal(3, ServerHost.State.ParaRequests.Count);
        }

        [Fact]
        public void TwoPhotosAtMostAndARemovedPhotoFreesThePicker()
        {
            Open(typeof(ParaclinicRequestActivity));
            Attach(Photo(640, 480, 20000));
            Attach(Photo(640, 480, 20000));
            Assert.Equal(2, GridCount("request_paraclinic_grid_view"));
            Assert.False(Host.Find("request_paraclinic_btn_choose_image").Enabled);

            Host.Pick("request_paraclinic_grid_view", "0");
            Host.Click("delete");

            Assert.Empty(Host.OpenDialogs);
            Assert.Equal(1, GridCount("request_paraclinic_grid_view"));
            Assert.True(Host.Find("request_paraclinic_btn_choose_image").Enabled);
            Assert.Single(Directory.GetFiles(Host.CurrentActivity.FilesDir.Path, "*.jpg"));
        }

        [Fact]
        public void FollowUpOpensOnTheLatestRequestersCodeAndListsTheChosenCodesRequests()
        {
            Open(typeof(HomeActivity2));
            Host.Click("btnViewParacReq");
            Assert.Equal("ParaclinicRequestFollowUp", App.Screen);
            Assert.Equal(new[] { ("۳", "ثبت شده", true, true) }, Rows());

            Host.Pick("ntlIdSpinner", Ali);
            Assert.Equal(new[] { ("۱", "در حال بررسی", true, true), ("۲", "نوبت داده شد", false, false) }, Rows());

            Host.Pick("ntlIdSpinner", "کد ملی");
            Assert.Equal("کد ملی را انتخاب کنید", App.Text("emptyView"));
            Assert.Empty(Rows());
        }

        [Fact]
        public void FollowUpWithoutTheServerSaysSoAndEndsTheWait()
        {
            Open(typeof(ParaclinicRequestFollowUp));
            ServerHost.Stop(); // no network
            Host.Pick("ntlIdSpinner", Ali);

            Assert.Equal("Error loading data...", App.Text("emptyView"));
            Assert.Empty(Host.OpenDialogs);
        }

        [Fact]
        public void DetailsShowTheNotesAndDownloadTheImages()
        {
            FollowUp(Ali);
            ClickInRow(0, "pf_Show_More");
            Assert.Equal("ParaclinicRequestDetails", App.Screen);
            Assert.Equal("۱", App.Text("textViewId"));
            Assert.Contains("Request images were not found", Host.Describe());
            Host.PressDialogButton("positive");

            Assert.Equal(1, GridCount("ImageGrid"));
            Assert.True(File.Exists(Path.Combine(Host.CurrentActivity.FilesDir.Path, "presc-1.png")));
            Host.Pick("ImageGrid", "0");
            Assert.False(App.Visible("delete"));
            Host.Click("dissmis");

            Host.Click("textViewReqNote");
            Assert.Contains("سونوگرافی شکم و لگن طبق دستور پزشک", Host.Describe());
        }

        [Fact]
        public void ARowReusedForAnotherRequestShowsAndOpensThatRequest()
        {
            FollowUp(Ali);
            var row = Host.Run(() =>
            {
                var adapter = (Android.Support.V7.Widget.RecyclerView.Adapter)typeof(ParaclinicRequestFollowUp)
                    .GetField("paraclinicRequestAdapter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Host.CurrentActivity);
                var holder = adapter.OnCreateViewHolder((ViewGroup)Host.Find("recyclerView"), 0);
                adapter.OnBindViewHolder(holder, 0);
                adapter.OnBindViewHolder(holder, 1); // scrolled: the row of request 1 now shows request 2
                return holder.ItemView;
            });
            Assert.False(Host.Run(() => row.FindViewById(Resource.Id.pf_Edit).Visibility == ViewStates.Visible || row.FindViewById(Resource.Id.pf_cancel).Visibility == ViewStates.Visible));

            Host.Run(() => row.FindViewById(Resource.Id.pf_Show_More).PerformClick());
            Assert.Equal("۲", App.Text("textViewId"));
        }

        [Fact]
        public void ARequestGivenATurnCannotBeEditedOrCancelled()
        {
            FollowUp(Ali);
            ClickInRow(1, "pf_Show_More");

            Assert.Equal("۲", App.Text("textViewId"));
            Assert.True(App.Visible("textViewAppointDate"));
            Assert.False(App.Visible("btnEdit"));
            Assert.False(App.Visible("btnCancel"));
        }

        [Fact]
        public void AnOpenRequestIsEditedWithItsFormPrefilled()
        {
            FollowUp(Ali);
            ClickInRow(0, "pf_Edit");
            Host.PressDialogButton("positive");

            Assert.Equal("ParaclinicRequestActivity", App.Screen);
            Assert.Equal("ذخیره", App.Text("request_paraclinic_btn_submit"));
            Assert.False(Host.Find("request_paraclinic_txt_nationcod").Enabled);
            Assert.Equal(1, GridCount("request_paraclinic_grid_view"));
            Assert.Contains("\"سونوگرافی\"", Host.Describe());
            Host.Pick("request_paraclinic_drop_down_service", "رادیولوژی ساده");
            Host.Type("request_paraclinic_txt_description", "رادیولوژی قفسه سینه");
            Submit();
            Host.PressDialogButton("positive");

            var r = ServerHost.State.ParaRequests.Single(x => x.Id == 1);
            Assert.Equal((11, 3, 0, "رادیولوژی قفسه سینه", "presc-1.png"), (r.hsplId, r.srvId, r.status, r.reqNote, r.images.Single().name));
            Assert.Equal("ParaclinicRequestFollowUp", App.Screen);
        }

        [Fact]
        public void CancelledFromTheListOrTheDetailsAndShownAsCancelled()
        {
            FollowUp(Ali);
            ClickInRow(0, "pf_cancel");
            Assert.Equal("ParaclinicRequestFollowUp", App.Screen);
            Host.Pick("ntlIdSpinner", Ali);
            Assert.Equal(("۱", "لغو شده توسط بیمار", false, false), Rows()[0]);

            Host.Pick("ntlIdSpinner", Sara);
            ClickInRow(0, "pf_Show_More");
            Host.Click("btnCancel");
            Assert.Equal("ParaclinicRequestFollowUp", App.Screen);
            Assert.Equal(5, ServerHost.State.ParaRequests.Single(x => x.Id == 3).status);
        }

        [Fact]
        public void FormOpenedWithoutTheServerSaysSoAndAsksForAProvince()
        {
            App.StartFresh();
            ServerHost.Stop(); // no network
            Host.Run(() => Host.CurrentActivity.StartActivity(new Intent(Host.CurrentActivity, typeof(ParaclinicRequestActivity))));
            Assert.Contains("خطا در بارگذاری استانها!", Host.Toasts);
            Assert.Empty(Host.OpenDialogs);

            Host.Type("request_paraclinic_txt_nationcod", Ali);
            Submit();
            Assert.Contains("استان را انتخاب نمایید!", Host.Toasts);
        }

        [Fact]
        public void ServerLostAfterTheFormOpenedIsToldOnSubmitAndOnANewProvince()
        {
            Open(typeof(ParaclinicRequestActivity));
            Attach(Photo(640, 480, 20000));
            ServerHost.Stop(); // the network goes
            Submit();
            Assert.Contains("سیستم ثبت با خطا مواجه گردید!", Host.Toasts);
            Assert.Empty(Host.OpenDialogs);

            Host.Pick("request_paraclinic_drop_down_provinces", "اصفهان"); // its services cannot load
            Submit();
            Assert.Contains("مزکز درمانی را انتخاب نمایید!", Host.Toasts);
        }
    }
}
