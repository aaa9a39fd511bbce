using System;
using System.Linq;
using Android.App;
using Android.Content;
using Jalbero.Apk.NobatDarman.Server;
using Microsoft.AspNet.SignalR.Client;
using Xunit;

namespace Jalbero.Apk.NobatDarman.Tests
{
    // book a turn, the latest turn, kiosk check-in, online visits and chat
    public class VisitsTests
    {
        /// <summary>
        /// Starts T on the UI thread with the national code and mobile as extras. The defaults are
        /// the patient's.
        /// </summary>
        static void Open<T>(string ntId = "0061234567", string mobile = "09121234567")
        {
            Host.Run(() =>
            {
                var intent = new Intent(Host.CurrentActivity, typeof(T));
                intent.PutExtra("ntId", ntId);
                intent.PutExtra("mobile", mobile);
                Host.CurrentActivity.StartActivity(intent);
            });
        }

        static void SignedIn()
        {
            // chatproxy is static, so without this reset a proxy from an earlier test would carry
            // over into this one.
            BaseActivity.chatproxy = null;
            App.StartFresh("HESTA-A1");
            Assert.Equal("HomeActivity", App.Screen);
        }

        /// <summary>AppointmentActivity as far as the free times of دکتر رضا حسینی at the internal clinic, for the code typed.</summary>
        static void ChooseDoctor(string nationalCode)
        {
            Open<AppointmentActivity>();
            Host.Pick("spProvince", "تهران");
            Host.Pick("spPlace", "بیمارستان امام خمینی");
            Host.Pick("spDate", "درمانگاه داخلی");
            Host.Pick("spPhysician", "دکتر رضا حسینی");
            Host.Type("autoCompleteNationalCode", nationalCode);
            Host.Click("btnNobat");
        }

        /// <summary>Look-alikes listed first: a centre, clinics and doctors whose titles hold the ones the tests pick.</summary>
        static void LookAlikes()
        {
            var s = ServerHost.State;
            // Inserted at index 0 so they come before the seeded entries. Each title contains one
            // the tests pick, so a pick matched by containment or by first hit would land on the
            // wrong item.
            s.Centres.Insert(0, new Centre { id = 13, prvId = 1, Title = "بیمارستان امام خمینی شمال", IP = "192.0.2.13" });
            s.Clinics.InsertRange(0, new[] { new Clinic { id = 1301, orgnId = 13, Title = "ویزیت آنلاین", typ = "O" }, new Clinic { id = 1302, orgnId = 13, Title = "درمانگاه عمومی", typ = "K" },
                new Clinic { id = 104, orgnId = 11, Title = "درمانگاه داخلی کودکان", typ = "K" }, new Clinic { id = 1037, orgnId = 11, Title = "ویزیت آنلاین قلب و عروق کودکان", typ = "O" } });
            s.Doctors.InsertRange(0, new[] { new Doctor { id = 506, name = "دکتر رضا حسینی نژاد", Hours = { new Hours { clinicId = 101 } } },
                new Doctor { id = 507, name = "دکتر مریم احمدی نیا", Hours = { new Hours { clinicId = 1036 } } } });
        }

        [Fact]
        public void BookATurnForYourselfAMemberAndANewCode()
        {
            SignedIn();
            LookAlikes();

            ChooseDoctor("0061234567");
            Assert.Equal("AppointmentTimeListActivity", App.Screen);
            Assert.Contains("تعداد نوبت باقی مانده 16", Host.Describe());
            Host.Pick("listAppointment", "0");
            Host.Click("btnSave");

            Assert.Equal("HomeActivity", App.Screen);
            Assert.Equal("شماره نوبت:1برای شما رزرو گردید.", App.Text("TextView1"));
            Assert.Equal("محدوده ساعت نوبت شما : 16:00", App.Text("TxtSrlDoc"));
            var booked = ServerHost.State.Reservations.Last();
            Assert.Equal(("0061234567", 502, 1), (booked.ntlId, booked.doctorId, booked.number));

            // the time taken is no longer free: the member gets the next one
            Host.Click("closeitme");
            ChooseDoctor("2298765431");
            Assert.Contains("تعداد نوبت باقی مانده 15", Host.Describe());
            Host.Pick("listAppointment", "0");
            Host.Click("btnSave");
            Assert.Equal("شماره نوبت:2برای شما رزرو گردید.", App.Text("TextView1"));
            Assert.Equal("محدوده ساعت نوبت شما : 16:15", App.Text("TxtSrlDoc"));
            Host.Click("closeitme");
            ChooseDoctor("1234567891");
            Host.Pick("listAppointment", "0");
            Host.Click("btnSave");
            Assert.Equal("شماره نوبت:3برای شما رزرو گردید.", App.Text("TextView1"));
        }

        [Fact]
        public void ASecondTurnForTheSameCodeIsRefused()
        {
            SignedIn();
            ChooseDoctor("0061234567");
            Host.Pick("listAppointment", "0");
            Host.Click("btnSave");

            ChooseDoctor("0061234567");

            Assert.Equal("AppointmentActivity", App.Screen);
            Assert.Contains(" برای این کد ملی قبلا نوبت ذخیره شده است امکان گرفتن نوبت مجداد وجود ندارد", Host.Toasts);
            // The refused second try adds nothing, so one future reservation remains for this
            // code.
            Assert.Single(ServerHost.State.Reservations, r => r.ntlId == "0061234567" && r.Date > DateTime.Today);
        }

        [Fact]
        public void AFullShiftCannotBeChosen()
        {
            SignedIn();
            // A capacity of 1 means the single booking below leaves 0 free.
            ServerHost.State.Doctors.Single(d => d.id == 502).Hours.Single(h => h.clinicId == 101).capacity = 1;
            ChooseDoctor("0061234567");
            Host.Pick("listAppointment", "0");
            Host.Click("btnSave");

            ChooseDoctor("2298765431");
            Assert.Contains("تعداد نوبت باقی مانده 0", Host.Describe());
            Host.Pick("listAppointment", "0");
            Host.Click("btnSave");

            Assert.Contains("تعداد نوبت انتخابی شما تمام شده است!", Host.Describe());
            Assert.DoesNotContain(ServerHost.State.Reservations, r => r.ntlId == "2298765431" && !r.online);
        }

        [Fact]
        public void TheTimesScreenIsNotHeldByTheInsuranceCheck()
        {
            SignedIn();
            bool free = false;
            // The hook runs when the server handles CheckHealth3 and posts a mark to the UI
            // thread. If the times screen waited for this call on the UI thread, the mark could
            // not run, and after the 3-second delay free stays false.
            ServerHost.State.Hold = op =>
            {
                // Every other call goes through at once.
                if (op != "CheckHealth3") return System.Threading.Tasks.Task.CompletedTask;
                var ui = new System.Threading.Tasks.TaskCompletionSource<bool>();
                Host.CurrentActivity.RunOnUiThread(() => ui.TrySetResult(true));
                return System.Threading.Tasks.Task.WhenAny(ui.Task, System.Threading.Tasks.Task.Delay(3000)).ContinueWith(t => free = ui.Task.IsCompleted);
            };
            ChooseDoctor("0061234567");

            Assert.True(free);
            Assert.Equal("AppointmentTimeListActivity", App.Screen);
        }

        [Fact]
        public void ATurnIsBookedWhenTheInsuranceCheckFails()
        {
            SignedIn();
            App.Failing("CheckHealth3");
            ChooseDoctor("0061234567");
            Host.Pick("listAppointment", "0");
            Host.Click("btnSave");

            Assert.Equal("شماره نوبت:1برای شما رزرو گردید.", App.Text("TextView1"));
        }

        [Fact]
        public void SavingWithoutThePatientsFileSaysSo()
        {
            SignedIn();
            // Fails GetPationInfo only on the times screen, so the same call on the earlier
            // screens still succeeds.
            ServerHost.State.Hold = op => op == "GetPationInfo" && App.Screen == "AppointmentTimeListActivity"
                ? System.Threading.Tasks.Task.FromException(new Exception("down")) : System.Threading.Tasks.Task.CompletedTask;
            ChooseDoctor("0061234567");
            Host.Pick("listAppointment", "0");
            Host.Click("btnSave");

            Assert.Contains("!عدم برقراری ارتباط با سرویس لطفا دقایقی بعد مجداد سعی کنید", Host.Toasts);
            Assert.Empty(Host.Errors);
        }

        [Fact]
        public void BookingClosedAtTheCentreLeadsHome()
        {
            SignedIn();
            // Noon falls outside the 07:00–09:00 booking window this centre announces.
            ServerHost.State.Clock = () => DateTime.Today.AddHours(12);
            Open<AppointmentActivity>();
            Host.Pick("spProvince", "تهران");
            Host.Pick("spPlace", "بیمارستان شریعتی");

            Assert.Contains("برای دریافت نوبت در این مرکز از ساعت 07:00 الی 09:00 اقدام نمایید.", Host.Describe());
            Host.PressDialogButton("positive");
            Assert.Equal("HomeActivity", App.Screen);
        }

        [Fact]
        public void AnEmptyOrInvalidNationalCodeIsNotBooked()
        {
            SignedIn();
            ChooseDoctor("");
            Assert.Equal("کد ملی نمی تواند خالی باشد", App.Text("txtError"));

            // Ten digits, yet the app must reject it as a national code.
            Host.Type("autoCompleteNationalCode", "1234567890");
            Host.Click("btnNobat");
            Assert.Equal("AppointmentActivity", App.Screen);
            Assert.Contains("کد ملی وارد شده معتبر نمی باشد", Host.Toasts);
        }
            [Fact]
        public void TheLatestTurnIsTheOneJustBooked()
        {
            SignedIn();
            ChooseDoctor("0061234567");
            Host.Pick("listAppointment", "0");
            Host.Click("btnSave");
            Host.Click("closeitme");

            Open<ReservationRptActivity>();
            Host.Pick("spProvince1", "تهران");
            Host.Click("btnShowReservate");

            Assert.Contains("در ساعت '16:00 در  بیمارستان امام خمینی در  درمانگاه داخلی وقت رزرو نموده اید پزشک شما  دکتر رضا حسینی می باشد وشماره نوبت شما  '1 می باشد.", Host.Describe());
        }

        [Fact]
        public void ShowWithoutTheProvinceListLeavesNoProgressOpen()
        {
            SignedIn();
            App.Failing("GetProvinceList");
            Open<ReservationRptActivity>();
            Host.Click("btnShowReservate");

            Assert.Equal("ReservationRptActivity", App.Screen);
            Assert.Empty(Host.OpenDialogs);
        }

        static void Kiosk(params string[] networks)
        {
            Android.Net.Wifi.WifiManager.VisibleNetworks.Clear();
            Android.Net.Wifi.WifiManager.VisibleNetworks.AddRange(networks);
            Open<AppointmentAdmission>();
            // Picks the reservation's code and types kiosk code 12.
            Host.Pick("spinnertamin", "0061234567");
            Host.Type("txt_ksk_code", "12");
            Host.Click("btnAddOrder");
        }

        [Fact]
        public void CheckInAtTheKiosk()
        {
            SignedIn();
            Kiosk("HomeNet", "sataksk");
            Host.PressDialogButton("positive");
            Assert.Equal("NotificationListActivity", App.Screen);
            // Reservation 1 is the seeded turn the check-in marks as admitted.
            Assert.True(ServerHost.State.Reservations.Single(r => r.id == 1).admitted);

            // again with the server out of reach: no acceptance shown
            ServerHost.Stop();
            Kiosk("sataksk");
            ServerHost.Start();
            Assert.Contains("خطا در برقراری ارتباط دوباره سعی کنید", Host.Toasts);
            Assert.Empty(Host.OpenDialogs);
        }

        [Fact]
        public void NoKioskFoundIsNotCheckedIn()
        {
            SignedIn();
            Kiosk("HomeNet");
            Assert.Contains("دوباره سعی کنید!", Host.Toasts);
            Assert.False(ServerHost.State.Reservations.Single(r => r.id == 1).admitted);
        }

        [Fact]
        public void TheProgressShowsWhileTheKioskIsLookedFor()
        {
            SignedIn();
            var checkIn = System.Threading.Tasks.Task.Run(() => Kiosk("sataksk"));
            System.Threading.SpinWait.SpinUntil(() => App.Screen == "AppointmentAdmission" && Host.OpenDialogs.Any(d => d is ProgressDialog), 10000);
            Assert.Contains("در حال پذیرش...", Host.Describe());
            // Waits so the check-in ends before the next test and its exceptions surface here.
            checkIn.Wait();
        }
            static string NewFile(string name, int size)
        {
            var path = System.IO.Path.Combine(Host.DataDir, name);
            System.IO.File.WriteAllBytes(path, Enumerable.Range(0, size).Select(i => (byte)i).ToArray());
            return path;
        }

        /// <summary>ReservationOnlineActivity as far as دکتر مریم احمدی of the online heart clinic.</summary>
        static void ChooseOnlineDoctor()
        {
            Open<ReservationOnlineActivity>();
            Host.Pick("spProvince", "تهران");
            Host.Pick("spMedicalCenter", "بیمارستان امام خمینی");
            Host.Pick("spClinik", "ویزیت آنلاین قلب و عروق");
            Host.Pick("spDoctor", "دکتر مریم احمدی");
        }

        [Fact]
        public void RequestAnOnlineVisitWithFiles()
        {
            SignedIn();
            LookAlikes();
            ChooseOnlineDoctor();
            Host.FilesToPick.Enqueue(NewFile("ecg.png", 3000));
            Host.Click("btnAttachFile");
            Host.FilesToPick.Enqueue(NewFile("report.pdf", 5000));
            Host.Click("btnAttachFile");
            Host.Type("reqNote", "تپش قلب هنگام فعالیت");
            Host.Click("btnAppointment");

            Assert.Equal("AppointmentTimeListActivity", App.Screen);
            // Index 1 chooses the second free time.
            Host.Pick("listAppointment", "1");
            Host.Click("btnSave");

            var booked = ServerHost.State.Reservations.Last();
            Assert.Contains($"شماره نوبت {booked.number} برای شما ذخیره گردید  پزشک در تاریخ {ServerState.Persian(booked.Date)} در محدوده ساعت {booked.Start:HH:mm} با شما تماس گرفته خواهد شد.", Host.Describe());
            var request = ServerHost.State.OnlineRequests.Last();
            Assert.Equal((booked.id, "تپش قلب هنگام فعالیت"), (request.reservationId, request.reqNote));
            // Files must arrive in the order they were attached.
            Assert.Equal(new[] { "ecg.png", "report.pdf" }, request.files.Select(f => f.name));
            Assert.Equal(5000, Convert.FromBase64String(request.files[1].data).Length);
            Host.PressDialogButton("positive");
            Assert.Equal("HomeActivity", App.Screen);
        }

        [Fact]
        public void ARejectedFileIsNotShownAsSaved()
        {
            SignedIn();
            App.Failing("setOnlineReqFile");
            ChooseOnlineDoctor();
            Host.FilesToPick.Enqueue(NewFile("ecg.png", 3000));
            Host.Click("btnAttachFile");
            Host.Click("btnAppointment");
            Host.Pick("listAppointment", "1");
            Host.Click("btnSave");

            Assert.Contains("سیستم ثبت با خطا مواجه گردید!", Host.Toasts);
            Assert.DoesNotContain("برای شما ذخیره گردید", Host.Describe());
        }

        [Fact]
        public void AtMostFiveFilesAreAttached()
        {
            SignedIn();
            ChooseOnlineDoctor();
            for (int i = 1; i <= 5; i++)
            {
                Host.FilesToPick.Enqueue(NewFile("page" + i + ".jpg", 100));
                Host.Click("btnAttachFile");
            }

            // Five attachments fill all five slots, and attaching is then disabled. Deleting slot
            // 2 hides it and enables attaching again.
            Assert.True(App.Visible("layout5"));
            Assert.False(Host.Find("btnAttachFile").Enabled);

            Host.Click("btnDelete2");
            Host.PressDialogButton("positive");
            Assert.False(App.Visible("layout2"));
            Assert.True(Host.Find("btnAttachFile").Enabled);
        }

        [Fact]
        public void ACodeWithAnOpenOnlineVisitIsRefused()
        {
            SignedIn();
            ChooseOnlineDoctor();
            Host.Type("drNatinalCode", "2298765431");

            Assert.StartsWith("برای این کد ملی یک درخواست ویزیت آنلاین در تاریخ", App.Text("errorTxt"));
            Assert.False(Host.Find("btnAppointment").Enabled);
        }

        [Fact]
        public void ARequestThatCannotGoOnSaysWhy()
        {
            SignedIn();
            ServerHost.State.Doctors.Single(d => d.id == 505).Hours.RemoveAll(h => h.clinicId == 302);
            Open<ReservationOnlineActivity>();
            Host.Pick("spProvince", "اصفهان");
            Host.Click("btnAppointment");
            Assert.Contains("پزشک را انتخاب نمایید!", Host.Toasts);

            ChooseOnlineDoctor();
            var file = NewFile("ecg.png", 3000);
            Host.FilesToPick.Enqueue(file);
            Host.Click("btnAttachFile");
            // The file is removed after it is attached. Sending must then name it in a toast and
            // leave no dialog open.
            System.IO.File.Delete(file);
            Host.Click("btnAppointment");
            Assert.Empty(Host.OpenDialogs);
            Assert.Contains("ecg.png", Host.Toasts.Last());
        }

        /// <summary>The doctor's phone: a second connection to the chat hub, keeping what reaches it.</summary>
        sealed class OtherSide : IDisposable
        {
            readonly HubConnection connection;
            public readonly IHubProxy Proxy;
            /// <summary>
            /// A concurrent queue because the hub callback runs off the test thread while the test
            /// reads it.
            /// </summary>
            public readonly System.Collections.Concurrent.ConcurrentQueue<(string message, string user, int reqId)> Got = new System.Collections.Concurrent.ConcurrentQueue<(string, string, int)>();

            public OtherSide(string ntId)
            {
                // The hub knows this connection by the username given here.
                connection = new HubConnection("http://127.0.0.1:3030", new System.Collections.Generic.Dictionary<string, string> { ["username"] = ntId });
                Proxy = connection.CreateHubProxy("ChatHub");
                // The callback takes five arguments. Only the message, the user and the reqId are
                // kept, and the tag and the fourth argument are dropped.
                Proxy.On<string, int, string, string, int>("UpdateChatMessage", (m, tag, user, who, reqId) => Got.Enqueue((m, user, reqId)));
                // Blocks until connected so nothing sent before then is missed.
                connection.Start().Wait();
            }

            public void Dispose() => connection.Stop();
        }

        /// <summary>
        /// Polls for up to 100 × 50 ms = 5 s. It never fails on timeout, so the asserts that follow
        /// decide the result. WaitIdle runs in both cases.
        /// </summary>
        static void Until(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
                System.Threading.Thread.Sleep(50);
            Host.WaitIdle();
        }

        [Fact]
        public void SeeYourOnlineVisitsAndOpenTheChat()
        {
            SignedIn();
            Open<ReservationRptActivity>();
            Host.Check("rd_Onlines", true);
            Host.Pick("spProvince1", "تهران");
            Host.Click("btnShowReservate");

            Assert.Contains("در  ویزیت آنلاین قلب و عروق وقت رزرو نموده اید پزشک شما  دکتر مریم احمدی", Host.Describe());
            Host.Pick("mylistview", "0");

            Assert.Equal("ChatActivity", App.Screen);
            Assert.Equal("نام:دکتر مریم احمدی", App.Text("txt_Chat_name"));
            Assert.Equal("کد ملی : 0123456789", App.Text("txt_Chat_Ntid"));
        }

        [Fact]
        public void ChatWithTheDoctor()
        {
            SignedIn();
            using (var doctor = new OtherSide("0123456789"))
            {
                Host.Run(() =>
                {
                    var intent = new Intent(Host.CurrentActivity, typeof(ChatActivity));
                    intent.PutExtra("ntId", "0061234567");
                    intent.PutExtra("chatInfoBase", "{\"ntlId\":\"0123456789\",\"name\":\"دکتر مریم احمدی\",\"background\":1,\"reqId\":1}");
                    Host.CurrentActivity.StartActivity(intent);
                });
                Host.Type("txt_Chat_Text", "سلام خانم دکتر");
                Host.Click("btn_Chat_send");
                Until(() => doctor.Got.Count > 0);
                doctor.Proxy.Invoke("SendMessage", "سلام، نتیجه آزمایش را بفرستید", 10, "0123456789", "0061234567", 1).Wait();
                doctor.Proxy.Invoke("SendMessage", "File", 10, "0123456789", "0061234567", 1).Wait();
                Until(() => Host.Describe().Contains("\"0123456789\""));
                // Child 2 is clicked, then Back returns to the chat.
                Host.Run(() => ((Android.Widget.LinearLayout)Host.Find("ll_chat")).GetChildAt(2).PerformClick());
                Host.Back();

                Host.FilesToPick.Enqueue(Png("ecg.png"));
                Host.Click("btn_Chat_attach");
                Until(() => doctor.Got.Count > 2 && Host.Run(() => ((Android.Widget.LinearLayout)Host.Find("ll_chat")).ChildCount) == 5);

                // Filtered to this user's messages, so only what the patient sent is compared.
                Assert.Equal(new[] { ("سلام خانم دکتر", "0061234567", 1), ("File", "0061234567", 1) }, doctor.Got.Where(m => m.user == "0061234567"));
                Assert.Equal(new[] { "سلام خانم دکتر", "سلام، نتیجه آزمایش را بفرستید", "0123456789", null, "0061234567" },
                    Host.Run(() =>
                    {
                        var chat = (Android.Widget.LinearLayout)Host.Find("ll_chat");
                        return Enumerable.Range(0, chat.ChildCount).Select(i => (chat.GetChildAt(i) as Android.Widget.TextView)?.Text).ToArray();
                    }));
                using (var db = new SQLite.SQLiteConnection(DataHelper.FileAccessHelper.GetLocalFilePath("Britevel.db")))
                {
                    // isRecive keeps only the rows that came from the other side.
                    var received = db.Table<DataModel.ChatHistory>().ToList().Where(h => h.isRecive).Select(h => (h.reqId, h.message));
                    Assert.Equal(new[] { (1, "سلام، نتیجه آزمایش را بفرستید"), (1, (string)null) }, received);
                }
            }
        }

        [Fact]
        public void TheChatOpenedAgainSendsNotifiesAndKeepsEachImage()
        {
            SignedIn();
            BaseActivity.chatproxy = null;
            using (var doctor = new OtherSide("0123456789"))
            {
                for (int i = 0; i < 2; i++)
                {
                    if (i > 0)
                        Host.Back();
                    Host.Run(() =>
                    {
                        var intent = new Intent(Host.CurrentActivity, typeof(ChatActivity));
                        intent.PutExtra("ntId", "0061234567");
                        intent.PutExtra("chatInfoBase", "{\"ntlId\":\"0123456789\",\"name\":\"دکتر مریم احمدی\",\"background\":1,\"reqId\":1}");
                        Host.CurrentActivity.StartActivity(intent);
                    });
                    // hubconection is static; each opening waits until it reports Connected.
                    Until(() => BaseActivity.hubconection.State == ConnectionState.Connected);
                }
                Host.Type("txt_Chat_Text", "سلام خانم دکتر");
                Host.Click("btn_Chat_send");
                Until(() => doctor.Got.Count > 0);
                doctor.Proxy.Invoke("SendMessage", "سلام", 10, "0123456789", "0061234567", 1).Wait();
                // The view counts are worked numbers. After two text messages the chat holds 2
                // views, so the first image makes 4 and the second makes 5.
                foreach (var (png, views) in new[] { ("ecg.png", 4), ("xray.png", 5) })
                {
                    Host.FilesToPick.Enqueue(Png(png));
                    Host.Click("btn_Chat_attach");
                    Until(() => Host.Run(() => ((Android.Widget.LinearLayout)Host.Find("ll_chat")).ChildCount) == views);
                }

                Assert.Equal("سلام", Host.Notifications.Single().Title);
                using (var db = new SQLite.SQLiteConnection(DataHelper.FileAccessHelper.GetLocalFilePath("Britevel.db")))
                {
                    var history = db.Table<DataModel.ChatHistory>().ToList();
                    Assert.Equal(new[] { "سلام خانم دکتر", "سلام", null, null }, history.Select(h => h.message));
                    // Two distinct paths mean the second image did not overwrite the first.
                    Assert.Equal(2, history.Where(h => h.filePath != null).Select(h => h.filePath).Distinct().Count());
                }
                // With the hub stopped, sending must leave the typed text in place and raise no
                // error.
                BaseActivity.hubconection.Stop();
                Host.Type("txt_Chat_Text", "سلام دوباره");
                Host.Click("btn_Chat_send");
                Assert.Equal("سلام دوباره", App.Text("txt_Chat_Text"));
                Assert.Empty(Host.Errors);
            }
        }

        static string Png(string name)
        {
            var path = System.IO.Path.Combine(Host.DataDir, name);
            // The same fixed image bytes are written on every call, so the file never depends on
            // an earlier test.
            System.IO.File.WriteAllBytes(path, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAgAAAAICAIAAABLbSncAAAAEUlEQVR4nGN4tkUDK2IYWhIAJNxwge/HPP4AAAAASUVORK5CYII="));
            return path;
        }

        [Fact]
        public void AnImagePickedAsContentIsReadAsAFile()
        {
            App.StartFresh();
            var png = Png("ecg.png");
            // A content URI from the file provider, which GetPathToImage must turn into a readable
            // file with the same bytes.
            var picked = Android.Support.V4.Content.FileProvider.GetUriForFile(Host.CurrentActivity, "hesta.fileprovider", new Java.IO.File(png));
            var path = Host.Run(() => new Class.FileHandler().GetPathToImage(picked, Host.CurrentActivity));
            Assert.Equal(System.IO.File.ReadAllBytes(png), System.IO.File.ReadAllBytes(path));
        }
            [Fact]
        public void DoctorSeesTheRequestsAndOpensOneAndItsChat()
        {
            BaseActivity.chatproxy = null;
            App.StartFresh("HESTA-D1");
            LookAlikes();
            // The doctor's national code and mobile replace the patient defaults.
            Open<DoctorOnlineVisitListActivity>("0123456789", "09127654321");
            Host.Pick("spProvince", "تهران");
            Host.Pick("spMedicalCenter", "بیمارستان امام خمینی");
            Host.Click("btnLoadAptPahi");

            Assert.Contains("[0] نام:سارا رضایی | کد ملی : 2298765431", Host.Describe());
            Host.Pick("listAptPatienOnline", "0");

            Assert.Equal("pationOnlineDetailActivity", App.Screen);
            Assert.Equal("کودک از دو روز پیش تب و سرفه دارد", App.Text("reqNote_t"));
            // Only four media slots are filled here. Each opens the viewer fragment with its own
            // view, and Back closes it before the next slot.
            Assert.False(App.Visible("img5"));
            foreach (var (img, shown) in new[] { ("img1", "newsImageView"), ("img2", "linearVoice"), ("img3", "myVideoView"), ("img4", "webView2") })
            {
                Host.Click(img);
                Assert.True(Host.OpenDialogs.Single() is ImageViweverFragment && App.Visible(shown));
                Host.Back();
            }

            Host.Click("btn_chat");
            Assert.Equal("ChatActivity", App.Screen);
            Assert.Equal("نام:سارا رضایی", App.Text("txt_Chat_name"));
        }

        [Fact]
        public void ARequestWhoseDetailsDoNotComeStillOpensItsChat()
        {
            BaseActivity.chatproxy = null;
            App.StartFresh("HESTA-D1");
            // The server is down while the screen starts, so its details request fails. It is back
            // up before the chat opens.
            ServerHost.Stop();
            Host.Run(() => Host.CurrentActivity.StartActivity(new Intent(Host.CurrentActivity, typeof(pationOnlineDetailActivity)).PutExtra("pntOnline", "{\"ntlid\":\"2298765431\",\"name\":\"سارا رضایی\",\"reqId\":3}")));
            ServerHost.Start();

            Assert.Contains("خطا در دریافت اطلاعات", Host.Toasts);
            Assert.Empty(Host.OpenDialogs);
            Host.Click("btn_chat");
            Assert.Equal("ChatActivity", App.Screen);
        }

        [Fact]
        public void ACentreWithoutTheDoctorsVisitsListsNobody()
        {
            App.StartFresh("HESTA-D1");
            Open<DoctorOnlineVisitListActivity>("0123456789", "09127654321");
            Host.Pick("spProvince", "اصفهان");
            Host.Pick("spMedicalCenter", "بیمارستان الزهرا");
            Host.Click("btnLoadAptPahi");

            // No rows at all, not just none of the seeded patients.
            Assert.Contains("listAptPatienOnline ListView (0 rows)", Host.Describe());
        }
    }
}
