using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Widget;
using Jalbero.Apk.NobatDarman.Class;
using Jalbero.Apk.NobatDarman.DataHelper;
using Jalbero.Apk.NobatDarman.Server;
using Xunit;

namespace Jalbero.Apk.NobatDarman.Tests
{
    // family members, messages, push messages, attachment viewer
    public class MessagesTests
    {
        const string Ali = "0061234567", AliMobile = "09121234567";

        /// <summary>Ali's device: the app logs him in at start and loads his messages.</summary>
        static void StartAsAli()
        {
            App.StartFresh("HESTA-A1");
            Assert.Equal("HomeActivity", App.Screen);
        }

        /// <summary>
        /// Opens the screen directly with the extras a home tile would pass.
        /// </summary>
        static void Open<T>() => Host.Run(() =>
        {
            var intent = new Intent(Host.CurrentActivity, typeof(T));
            intent.PutExtra("ntId", Ali);
            intent.PutExtra("mobile", AliMobile);
            Host.CurrentActivity.StartActivity(intent);
        });

        /// <summary>
        /// A new helper on each use, so it reads the database of the current fresh start.
        /// </summary>
        static DataBaseHelper Db => new DataBaseHelper(FileAccessHelper.GetLocalFilePath("Britevel.db"));

        /// <summary>
        /// A list with no adapter counts as 0 rows.
        /// </summary>
        static int Rows(string list) => Host.Run(() => ((AbsListView)Host.Find(list)).Adapter?.Count ?? 0);

        static void AddMember(string code, string name, string family, string relative = "فرزند")
        {
            Host.Pick("spnrelative", relative);
            Host.Type("txtNatinalCode", code);
            Host.Type("txtName", name);
            Host.Type("txtFamily", family);
            Host.Click("btnCInsertMembers");
        }

        [Fact]
        public void MemberIsSavedListedAndSentThenDeleted()
        {
            StartAsAli();
            Open<IntroducingMembersActivity>();

            AddMember("1234567891", "مهسا", "رضایی");

            var saved = Db.GetMembersList().Single();
            // "فرزند" is saved as relative id 4.
            Assert.Equal(("1234567891", "مهسا", "رضایی", 4), (saved.natinalNUmber, saved.name, saved.family, saved.RelativeId));
            Assert.Contains(ServerHost.State.Members, m => m.parent == Ali && m.member == "1234567891");
            Assert.Equal(1, Rows("listViewMembers"));
            Assert.Equal("مهسا رضایی", App.Text("appointmemberName"));
            // The form is cleared after a save.
            Assert.Equal("", App.Text("txtNatinalCode"));

            Host.Click("pb_deletemember");

            Assert.Empty(Db.GetMembersList());
            Assert.Equal(0, Rows("listViewMembers"));
            Assert.Empty(Host.Errors);
        }

        [Fact]
        public void MemberFormChecksCodeNameFamilyAndDuplicates()
        {
            StartAsAli();
            Open<IntroducingMembersActivity>();

            AddMember("1234567890", "مهسا", "رضایی");
            Assert.Equal("کد ملی وارد شده معتبر نمی باشد", App.Text("txtNatinalCodeError"));
            Assert.True(App.Visible("txtNatinalCodeError"));

            AddMember("1234567891", "", "رضایی");
            Assert.True(App.Visible("txtNameError"));

            AddMember("1234567891", "مهسا", "");
            Assert.True(App.Visible("txtFamilyError"));
            Assert.Empty(Db.GetMembersList());

            AddMember("1234567891", "مهسا", "رضایی");
            // Same national code with another name: refused locally, and the server gets no second
            // copy.
            AddMember("1234567891", "مینا", "رضایی");
            Assert.Equal("کد ملی تکراری است", App.Text("txtCError"));
            Assert.Single(Db.GetMembersList());
            Assert.Single(ServerHost.State.Members, m => m.member == "1234567891");
        }

        [Fact]
        public void FavoriteDialogFromBookingChecksTheFormThenAddsTheMember()
        {
            StartAsAli();
            Open<AppointmentActivity>();
            Host.Type("autoCompleteNationalCode", "1234567891");
            Host.Click("btnFaverite");
            Assert.Equal("1234567891", App.Text("txtNatinalNumber"));
            // Without relation, name and family the dialog stays open and nothing is saved.
            Host.Click("btnOk");
            Assert.Single(Host.OpenDialogs);
            Assert.Empty(Db.GetMembersList());

            Host.Pick("spnRelative", "همسر");
            Host.Type("txtName", "مهسا");
            Host.Type("txtFamily", "رضایی");
            Host.Click("btnOk");

            Assert.Empty(Host.OpenDialogs);
            // "همسر" is saved as relative id 3.
            Assert.Equal(3, Db.GetMembersList().Single().RelativeId);
            Assert.Contains(ServerHost.State.Members, m => m.parent == Ali && m.member == "1234567891");
        }

        [Fact]
        public void MessagesAreListedOpenedMarkedReadAndDeleted()
        {
            StartAsAli();
            Open<NotificationListActivity>();

            Assert.Equal(2, Rows("listView1"));
            Assert.Equal("یادآوری نوبت", App.Text("notif_subject"));

            // Row 0 is message id 2, the newest.
            Host.Pick("listView1", "0");

            Assert.Contains("راهنمای مراجعه", App.Text("speciality_name_txt"));
            // Opening marks it read (3) both on the server and in the local database.
            Assert.Equal(3, ServerHost.State.Messages.Single(m => m.id == 2).m);
            Assert.Equal(3, Db.GetMessageList().Single(m => m.appMsgNumId == 2).m);

            Host.Click("notification_delet_btn");

            Assert.Empty(Host.OpenDialogs);
            Assert.Equal(1, Rows("listView1"));
            Assert.Equal(1, Db.GetMessageList().Single().appMsgNumId);
        }

        [Fact]
        public void MessageGridMarksReadTheMessageItOpensAfterADelete()
        {
            StartAsAli();
            Open<NotificationGridActivity>();
            Assert.Equal(2, Rows("gview"));

            Host.Pick("gview", "0");
            Host.Click("notification_delet_btn");
            // After the delete, row 0 is message 1; the read mark must go to it, not to the
            // deleted one.
            Host.Pick("gview", "0");

            Assert.Contains("هستا", App.Text("speciality_name_txt"));
            Assert.Equal(3, ServerHost.State.Messages.Single(m => m.id == 1).m);
            Assert.Equal(3, Db.GetMessageList().Single().m);
        }

        [Fact]
        public void MessageGridOpensTheTappedMessageOnTheNextPageAndDeletesTheChecked()
        {
            StartAsAli();
            // 9 pushes plus the 2 seeded messages make 11, enough for a second page.
            for (int i = 0; i < 9; i++)
                Host.ReceivePush(Push(20 + i, "پیام " + i, "متن " + i));
            Open<NotificationGridActivity>();

            Host.Click("nextPage_btn");
            Host.Pick("gview", "0");
            Assert.Equal("متن 8", App.Text("speciality_name_txt"));
            Host.Click("notification_returm");

            // Checks the adapter's first item, the message shown first on this page.
            Host.Run(() => ((NotificationListAdapter)((GridView)Host.Find("gview")).Adapter).GetItems()[0].isCheck = true);
            Host.Click("notificat_delete_btn");
            // 11 less the one checked leaves 10.
            Assert.Equal(10, Rows("gview"));
            Host.Pick("gview", "0");
            // The checked message was "متن 8", so the page now starts at "متن 7".
            Assert.Equal("متن 7", App.Text("speciality_name_txt"));
        }

        [Fact]
        public void DatabaseErrorsAreReportedAndCoordinatesRead()
        {
            App.StartFresh();
            using (var conn = new SQLite.SQLiteConnection(FileAccessHelper.GetLocalFilePath("Britevel.db")))
            {
                conn.Insert(new DataModel.City { CityID = 1, CityEn = "Tehran", Lat = "35.69", Long = "51.39" });
                // 35.7, 51.4 is matched to the city stored at 35.69, 51.39.
                Assert.Equal("Tehran", Db.GetCityNameByLatLang(35.7, 51.4));

                // The open write on this connection keeps the file locked, so the helper's insert
                // fails and reports -1.
                conn.BeginTransaction();
                conn.Insert(new DataModel.City { CityID = 2, CityEn = "Karaj" });
                Assert.Equal(-1, Db.InsertToMessage(new DataModel.Message { subject = "پیام", text = "متن" }));
            }
        }

        [Fact]
        public void EmptyInboxOpensAnEmptyGrid()
        {
            App.StartFresh();
            Open<NotificationGridActivity>();

            Assert.Equal("NotificationGridActivity", App.Screen);
            Assert.Equal(0, Rows("gview"));
            // With no messages there is no next page to go to.
            Assert.False(Host.Find("nextPage_btn").Enabled);
            Assert.Empty(Host.Errors);
        }

        [Fact]
        public void SeveralMessagesAreSelectedAndDeleted()
        {
            StartAsAli();
            Host.ReceivePush(Push(7, "پیام سوم", "متن"));
            Host.Click("action_Home");
            Host.Click("btnMsg");
            Assert.Equal(3, Rows("listView1"));
            Assert.False(App.Visible("linearLayoutDelbtn"));

            Host.LongClick("listView1:0");
            Host.LongClick("listView1:2");
            // A second long click on the same row unselects it, leaving rows 0 and 1 selected; 3
            // less 2 leaves 1.
            Host.LongClick("listView1:2");
            Host.LongClick("listView1:1");
            Assert.True(App.Visible("linearLayoutDelbtn"));

            Host.Click("notificat_delete_btn");

            Assert.Equal(1, Rows("listView1"));
            Assert.Equal("خوش آمدید", Db.GetMessageList().Single().subject);
            Assert.False(App.Visible("linearLayoutDelbtn"));
        }

        /// <summary>
        /// Keys and the encrypted body are in the form the app reads from a push.
        /// </summary>
        static Dictionary<string, string> Push(long id, string title, string text) => new Dictionary<string, string>
        {
            ["title"] = title, ["appMsgNumid"] = id.ToString(), ["body"] = EncryptText.Encrypt256(text)
        };

        [Fact]
        public void PushIsStoredAsMessageAndNotifiedAndTokenRefreshIsSent()
        {
            StartAsAli();

            Host.ReceivePush(Push(9, "نتیجه آزمایش", "نتیجه آزمایش شما آماده است"));
            Host.ReceivePush(Push(10, "نوبت", "نوبت شما ثبت شد"));

            var stored = Db.GetMessageList().Single(m => m.appMsgNumId == 9);
            Assert.Equal(("نتیجه آزمایش", "نتیجه آزمایش شما آماده است"), (stored.subject, stored.text));
            // Both pushes are counted in one grouped notification.
            Assert.Equal("شما2 پیام جدید دارید", Host.Notifications.Last().Title);

            Host.TapNotification();
            Assert.Contains(Host.Activities, a => a is MainActivity && a.Intent.GetStringExtra("message") == "نتیجه آزمایش شما آماده است");

            // The grouped count starts again after a restart, so it reads 1 below.
            App.Restart();
            var separate = Push(11, "پیام فوری", "متن فوری");
            // A "separate" push gets its own notification titled with its subject and is left out
            // of the count.
            separate["notification_type"] = "separate";
            Host.ReceivePush(separate);
            Host.ReceivePush(Push(12, "نوبت", "نوبت دوم"));
            Assert.Equal("پیام فوری", Host.Notifications[0].Title);
            Assert.Equal("شما1 پیام جدید دارید", Host.Notifications[1].Title);
            // The same push reused with a new id and body; tapping opens the latest one.
            separate["appMsgNumid"] = "13";
            separate["body"] = EncryptText.Encrypt256("متن فوری دوم");
            Host.ReceivePush(separate);
            Host.TapNotification();
            Assert.Contains(Host.Activities, a => a is MainActivity && a.Intent.GetStringExtra("message") == "متن فوری دوم");

            var device = ServerHost.State.Devices.Single(d => d.serial == "HESTA-A1");
            // Set to a value the refresh must replace, so the upload can be seen.
            device.token = "expired";
            Host.RefreshToken();
            // The token is sent in the background; wait for it before checking.
            Host.WaitIdle();
            Assert.Equal(Firebase.Iid.FirebaseInstanceId.Instance.Token, device.token);
        }

        static void View(Android.Graphics.Drawables.Drawable img, string path, string typ) => Host.Run(() =>
        {
            var a = Host.CurrentActivity;
            ImageViweverFragment.NewInstance(null, a, img, path, typ).Show(a.FragmentManager.BeginTransaction(), "dialog");
        });

        [Fact]
        public void AttachmentsAreShownByKind()
        {
            StartAsAli();

            // An image is shown from the drawable given, so the path may be empty.
            View(new Android.Graphics.Drawables.ColorDrawable(Android.Graphics.Color.White), "", ".jpg");
            Assert.True(App.Visible("newsImageView"));
            Assert.False(App.Visible("webView2"));
            Host.Click("btnCancelmgm");
            Assert.Empty(Host.OpenDialogs);

            View(null, "/sdcard/download/voice.mp3", ".mp3");
            Host.Click("playBtn");
            Assert.Contains("/sdcard/download/voice.mp3", Host.Played);
            Host.Click("btnCancelmgm");

            View(null, "/sdcard/download/clip.mp4", ".mp4");
            Assert.True(App.Visible("myVideoView"));
            Assert.Contains("/sdcard/download/clip.mp4", Host.Played);
            Host.Click("btnCancelmgm");

            View(null, "/sdcard/download/result.pdf", ".pdf");
            // The file path is URL-encoded into the viewer's "file" parameter, each "/" becoming
            // %2F.
            Assert.Equal("file:///android_asset/pdfviewer/index.html?file=%2Fsdcard%2Fdownload%2Fresult.pdf", Host.Run(() => ((Android.Webkit.WebView)Host.Find("webView2")).Url));
        }
    }
}
