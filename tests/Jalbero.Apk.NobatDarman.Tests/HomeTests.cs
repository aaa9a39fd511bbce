using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.App;
using Jalbero.Apk.NobatDarman.DataHelper;
using Jalbero.Apk.NobatDarman.Server;
using Xunit;

namespace Jalbero.Apk.NobatDarman.Tests
{
    // activation on a new device, registration, profile
    public class AccountTests
    {
        /// <summary>The code in the last push sent to the old device, read as that device reads it.</summary>
        static string PushedCode()
        {
            // Only the latest push is read; a test that logs in once has exactly one.
            var body = ServerHost.State.FcmMessages.Last().body;
            using var aes = Aes.Create();
            // Key and IV must match the ones the app encrypts with; a different pair fails the
            // padding check or yields other text.
            aes.Key = Encoding.UTF8.GetBytes("AES_KEY_PLACEHOLDER_32_BYTES____");
            aes.IV = Encoding.UTF8.GetBytes("AES_IV_PLACEHLDR");
            var b = Convert.FromBase64String(body);
            // The plain text is UTF-16, and only its digits are kept, so words around the code
            // drop out: "کد 4821" gives "4821".
            var text = Encoding.Unicode.GetString(aes.CreateDecryptor().TransformFinalBlock(b, 0, b.Length));
            return new string(text.Where(char.IsDigit).ToArray());
        }

        /// <summary>The text field of the top dialog (it has no id), as the screen lists it.</summary>
        internal static string DialogInput()
        {
            var screen = Host.Describe();
            // The last "dialog:" is the top dialog; with no dialog listed, LastIndexOf gives -1
            // and Substring throws.
            var dialog = screen.Substring(screen.LastIndexOf("dialog:"));
            // Matches the "@<digits>" id written just before " EditText"; an empty string when
            // there is none.
            return System.Text.RegularExpressions.Regex.Match(dialog, @"@\d+(?= EditText)").Value;
        }

        [Fact]
        public void NewDeviceIsActivatedWithTheCodePushedToTheOldOne()
        {
            App.StartFresh();

            App.LogIn("0442987651", "1360", "دی", "30");

            // Single also asserts that exactly one push went out.
            var push = ServerHost.State.FcmMessages.Single();
            Assert.Equal("fcm-token-hossein-h2", push.to);
            Assert.Equal("کد تایید", push.title);
            Host.Type(DialogInput(), PushedCode());
            Host.PressDialogButton("positive");

            Assert.Equal("HomeActivity", App.Screen);
            var devices = ServerHost.State.Devices.Where(d => d.ntlId == "0442987651").ToList();
            Assert.True(devices.Single(d => d.serial == "HESTA-NEW").active);
            // Activating the new device must leave no other device of this person active.
            Assert.DoesNotContain(devices, d => d.serial != "HESTA-NEW" && d.active);
        }

        [Fact]
        public void WrongActivationCodeIsRefusedAndAskedAgain()
        {
            App.StartFresh();
            App.LogIn("0442987651", "1360", "دی", "30");

            // Picks whichever of two codes differs from the pushed one, so the code typed is
            // always wrong.
            Host.Type(DialogInput(), PushedCode() == "1234" ? "4321" : "1234");
            Host.PressDialogButton("positive");

            Assert.Contains("کد وارد شده اشتباه است ، دوباره سعی کنید!", Host.Toasts);
            Assert.Contains("ثبت کد فعال سازی", Host.Describe());
            Assert.Equal("MainActivity", App.Screen);
            // A device record is created only when a correct code is entered.
            Assert.DoesNotContain(ServerHost.State.Devices, d => d.serial == "HESTA-NEW");
        }

        [Fact]
        public void WithoutTokensNoCodeCanBeSentAndTheAccountStaysOnTheOldDevice()
        {
            App.StartFresh();
            // With the old device's token cleared, there is nowhere to push the code.
            ServerHost.State.Devices.Single(d => d.serial == "HESTA-H2").token = null;

            App.LogIn("0442987651", "1360", "دی", "30");
            Assert.Empty(ServerHost.State.FcmMessages);
            Assert.Contains("امکان ارسال کد فعال سازی به دستگاه قبلی شما وجود ندارد.", Host.Describe());
            Host.PressDialogButton("positive");

            Assert.Equal("MainActivity", App.Screen);
            Assert.Empty(Host.OpenDialogs);
            Assert.True(ServerHost.State.Devices.Single(d => d.serial == "HESTA-H2").active);
            Assert.DoesNotContain(ServerHost.State.Devices, d => d.serial == "HESTA-NEW");
        }

        [Fact]
        public void AFailedTokenRequestShowsTheErrorAlone()
        {
            App.StartFresh();
            // Set after StartFresh, which resets the server state and would clear it.
            App.Failing("GetMobileToken");

            App.LogIn("0442987651", "1360", "دی", "30");

            Assert.Contains("سرور در دسترس نیست", Host.Describe());
            // Exactly one dialog: the error, with no progress dialog left behind it.
            Assert.Single(Host.OpenDialogs);
        }

        [Fact]
        public void AFailedPushIsShownAndFreesTheForm()
        {
            App.StartFresh();
            App.Failing("fcm/send");

            App.LogIn("0442987651", "1360", "دی", "30");

            // No unhandled error, no dialog left open, and the failure shown once as a toast.
            Assert.Empty(Host.Errors);
            Assert.Empty(Host.OpenDialogs);
            Assert.Single(Host.Toasts);
            Assert.Equal("MainActivity", App.Screen);
        }

        [Fact]
        public void DeviceWithoutSerialIsActivatedUnderItsAndroidId()
        {
            // A serial of "unknown" is not stored as the device's serial; the device is recorded
            // under another id.
            App.StartFresh("unknown");

            App.LogIn("0442987651", "1360", "دی", "30");
            Host.Type(DialogInput(), PushedCode());
            Host.PressDialogButton("positive");

            Assert.Equal("HomeActivity", App.Screen);
            Assert.DoesNotContain(ServerHost.State.Devices, d => d.serial == "unknown");
        }

        /// <summary>
        /// The failing operation is set after StartFresh, since a fresh start resets it.
        /// </summary>
        static void OpenRegistration(string serial = "HESTA-NEW", string failing = null)
        {
            App.StartFresh(serial);
            if (failing != null)
                App.Failing(failing);
            // This national code has no account, so login opens registration filled from the
            // person's data.
            App.LogIn("1273456785", "1370", "فروردین", "25");
            Host.Type("txtPhoneNum", "03132221100");
            Host.Type("txtMobileNum", "09351112233");
            Host.Type("txtEmail", "z@example.com");
        }

        [Fact]
        public void NewUserRegistersWithTheSmsCodeAndIsLoggedIn()
        {
            OpenRegistration();
            Assert.Equal("محمدی", App.Text("txtLastName"));
            Assert.Equal("حسن", App.Text("txtFatherName"));
            Assert.Equal("زن", Host.Run(() => ((Android.Widget.Spinner)Host.Find("spGender")).SelectedItem.ToString()));
            Host.Pick("spInsurance", "بیمه سلامت");

            Host.Click("btn_sabtNam");
            var sms = ServerHost.State.SmsMessages.Single();
            Assert.Equal("09351112233", sms.mobile);
            Host.Type(DialogInput(), sms.code.ToString());
            Host.PressDialogButton("positive");

            Assert.Equal("HomeActivity", App.Screen);
            Assert.Single(Host.Activities.OfType<HomeActivity>());
            var user = ServerHost.State.User("1273456785");
            Assert.Equal("محمدی", user.family);
            // "بیمه سلامت" is saved as insurance type 2.
            Assert.Equal(2, user.insuranceType);
            Assert.Equal("HESTA-NEW", ServerHost.State.Devices.Single(d => d.ntlId == "1273456785").serial);
        }

        [Fact]
        public void DeviceWithoutSerialStaysSignedInAfterRegistering()
        {
            OpenRegistration("unknown");
            Host.Click("btn_sabtNam");
            Host.Type(DialogInput(), ServerHost.State.SmsMessages.Single().code.ToString());
            Host.PressDialogButton("positive");

            // The restart checks that the signed-in state was saved under the id used instead of
            // the serial.
            App.Restart();
            Assert.Equal("HomeActivity", App.Screen);
        }

        [Fact]
        public void WithoutTheInsuranceListTheKnownInsuranceIsSaved()
        {
            OpenRegistration(failing: "GetInsuranceType");
            Host.Click("btn_sabtNam");
            Host.Type(DialogInput(), ServerHost.State.SmsMessages.Single().code.ToString());
            Host.PressDialogButton("positive");

            Assert.Equal("HomeActivity", App.Screen);
            // Without the list, the insurance already known for the person is kept, still type 2.
            Assert.Equal(2, ServerHost.State.User("1273456785").insuranceType);
        }

        [Fact]
        public void AFailedSmsCodeRequestFreesTheForm()
        {
            OpenRegistration(failing: "sendverifayCode");
            Host.Click("btn_sabtNam");

            Assert.Equal("RegisterActivity", App.Screen);
            Assert.Empty(Host.OpenDialogs);
        }

        [Fact]
        public void RegistrationFormIsCheckedBeforeAnythingIsSent()
        {
            OpenRegistration();

            // Each field error is checked alone, with the other fields valid.
            Host.Type("txtEmail", "");
            Host.Click("btn_sabtNam");
            Assert.True(App.Visible("errorEmail"));

            Host.Type("txtEmail", "z@example.com");
            Host.Type("txtMobileNum", "0935111");
            Host.Click("btn_sabtNam");
            Assert.Equal("طول شماره نمی تواند کمتر از 11 باشد", Host.Run(() => ((Android.Widget.EditText)Host.Find("txtMobileNum")).Error));

            Host.Type("txtMobileNum", "19351112233");
            Host.Click("btn_sabtNam");
            Assert.Equal("شماره با صفر باید شروع شود", Host.Run(() => ((Android.Widget.EditText)Host.Find("txtMobileNum")).Error));

            Assert.Empty(ServerHost.State.SmsMessages);
            Assert.Equal("RegisterActivity", App.Screen);
        }

        [Fact]
        public void AnotherPersonsMobileAndAWrongSmsCodeAreRefused()
        {
            OpenRegistration();
            Host.Type("txtMobileNum", "09121234567");
            Host.Click("btn_sabtNam");
            // The mobile must belong to the national code; the message names both.
            Assert.Contains("این 09121234567 شماره موبایل متعلق به این کد ملی 1273456785 نمی باشد", Host.Describe());
            Host.PressDialogButton("positive");

            Host.Type("txtMobileNum", "09351112233");
            Host.Click("btn_sabtNam");
            var code = ServerHost.State.SmsMessages.Single().code;
            // code + 1 always differs from the code sent.
            Host.Type(DialogInput(), (code + 1).ToString());
            Host.PressDialogButton("positive");

            Assert.Contains("کد وارد شده اشتباه است ، دوباره سعی کنید!", Host.Toasts);
            // A wrong SMS code must not create the user on the server.
            Assert.Null(ServerHost.State.User("1273456785"));
            Assert.Equal("RegisterActivity", App.Screen);
            Assert.Single(new DataBaseHelper(FileAccessHelper.GetLocalFilePath("Britevel.db")).GetMembersList());
        }

        [Fact]
        public void ProfileIsFilledFromTheServerChangedAndSaved()
        {
            App.StartFresh();
            App.LogIn("3124567897", "1368", "اردیبهشت", "20");
            // the insurance list answers after the user's data
            ServerHost.State.Hold = op => op == "GetInsuranceType" ? Task.Delay(1000) : Task.CompletedTask;

            // The delay is set after login so only the profile's insurance list is late; the
            // spinner must still show the saved insurance.
            Host.Click("btnEdit");
            Assert.Equal("RegisterActivity", App.Screen);
            Assert.Equal("ذخیره", App.Text("btn_sabtNam"));
            Assert.Equal("نوری", App.Text("txtLastName"));
            Assert.Equal("بیمه سلامت", Host.Run(() => ((Android.Widget.Spinner)Host.Find("spInsurance")).SelectedItem.ToString()));
            Host.Type("txtPhoneNum", "05138887766");
            Host.Type("txtEmail", "reza.nouri@example.com");
            Host.Click("btn_sabtNam");

            Assert.Equal("HomeActivity", App.Screen);
            // Saving an existing profile sends no SMS code.
            Assert.Empty(ServerHost.State.SmsMessages);
            var user = ServerHost.State.User("3124567897");
            Assert.Equal("05138887766", user.phone);
            Assert.Equal(2, user.insuranceType);
            Assert.Equal("نوری", user.family);
        }

        [Fact]
        public void AFailedProfileSaveStaysOnTheForm()
        {
            App.StartFresh();
            App.LogIn("3124567897", "1368", "اردیبهشت", "20");
            App.Failing("SetToPntApp");

            Host.Click("btnEdit");
            Host.Type("txtEmail", "reza.nouri@example.com");
            Host.Type("txtPhoneNum", "05138887766");
            Host.Click("btn_sabtNam");

            Assert.Equal("RegisterActivity", App.Screen);
            Assert.Contains("سرور در دسترس نیست", Host.Toasts);
        }
    }

    // sign out, the menu, home, help, no connection
    public class HomeTests
    {
        [Fact]
        public void SignOutShowsTheLoginFormNowAndAtTheNextStart()
        {
            App.StartFresh("HESTA-A1");

            Host.Click("btnSignOut");
            Assert.Equal("MainActivity", App.Screen);
            Assert.True(App.Visible("tbx_natinalNo"));
            // One activity: home is finished, not left under the login form.
            Assert.Single(Host.Activities);

            App.Restart();
            Assert.Equal("MainActivity", App.Screen);
            Assert.DoesNotContain(Host.OpenDialogs, d => d is ProgressDialog);

            App.LogIn("0061234567", "1365", "تیر", "12");
            Assert.Equal("HomeActivity", App.Screen);
        }

        [Fact]
        public void DeactivatedDeviceCannotLogInAgain()
        {
            App.StartFresh("HESTA-A1");

            Host.Click("btnDeActive");
            Assert.Equal("MainActivity", App.Screen);
            Assert.False(ServerHost.State.Devices.Single(d => d.serial == "HESTA-A1").active);

            App.LogIn("0061234567", "1365", "تیر", "12");
            Assert.Contains("اطلاعات کاربر برای این گوشی غیر فعال شد است", Host.Describe());
        }

        [Fact]
        public void PatientHomeShowsItsTabTheMessageCountAndOpensTheChatConnection()
        {
            App.StartFresh("HESTA-A1");

            Assert.Equal("HomeActivity", App.Screen);
            Assert.Contains("viewpager ViewPager (page 1 of 1: صفحه اصلی)", Host.Describe());
            Assert.Equal("2", App.Text("txtNotification"));
            Assert.False(App.Visible("table_pc"));
            // A patient has no doctor tab, so the doctor's button can't be found and Click throws.
            Assert.Throws<InvalidOperationException>(() => Host.Click("btnAdvice"));
            // The chat connection opens in the background; wait up to 5000 ms for it.
            Assert.True(SpinWait.SpinUntil(() => BaseActivity.hubconection?.State == Microsoft.AspNet.SignalR.Client.ConnectionState.Connected, 5000));
        }

        [Fact]
        public void DoctorHomeHasTheDoctorsTab()
        {
            App.StartFresh("HESTA-D1");

            Assert.Equal("HomeActivity", App.Screen);
            Host.Pick("tabs", "صفحه پزشک");
            Assert.Contains("(page 2 of 2: صفحه پزشک)", Host.Describe());
            Assert.True(App.Visible("table_pc"));
        }

        [Fact]
        public void HelpGuideOpensItsPdf()
        {
            App.StartFresh("HESTA-A1");

            Host.Click("txtIcu");
            Assert.Equal("HelpCenterActivity", App.Screen);
            Host.Click("textView807");

            var view = Host.SystemIntents.Single();
            Assert.Equal(Intent.ActionView, view.Action);
            Assert.Equal("http://helpdocs.example/HelpPDF/EU-GL-121.pdf", view.Data.ToString());
        }

        [Fact]
        public void WithoutConnectionTheDialogShowsAndClosingItDismissesTheProgress()
        {
            App.StartFresh();
            // Restored in finally whatever the outcome, so a failed assertion never leaves later
            // tests offline.
            Host.Connected = false;
            try
            {
                App.Restart();
                Assert.Contains(Host.OpenDialogs, d => d is DialogInternetActivity);
                Assert.Contains(Host.OpenDialogs, d => d is ProgressDialog);

                Host.Click("btnLogin");
                Assert.Empty(Host.OpenDialogs);
                Assert.Equal("MainActivity", App.Screen);
            }
            finally
            {
                Host.Connected = true;
            }
        }

        /// <summary>Clicks each tile, checks the screen it opens and the extras it sends, and returns home.</summary>
        static void OpensEach(string home, string ntId, params (string tile, string screen)[] tiles)
        {
            foreach (var (tile, screen) in tiles)
            {
                Host.Click(tile);
                Assert.Equal(screen, App.Screen);
                // Every tile passes the signed-in person's national code as "ntId".
                Assert.Equal(ntId, Host.Run(() => Host.CurrentActivity.Intent.GetStringExtra("ntId")));
                // Finishes at most five screens, for tiles that open a chain, and stops as soon as
                // the home screen is back.
                for (int i = 0; i < 5 && App.Screen != home; i++)
                    Host.Run(() => Host.CurrentActivity.Finish());
            }
        }

        [Fact]
        public void PatientTilesOpenTheirScreens()
        {
            App.StartFresh("HESTA-A1");

            OpensEach("HomeActivity", "0061234567", ("btnReservation", "AppointmentActivity"), ("btnOnlineRep", "ReservationOnlineActivity"), ("btnReservReport", "ReservationRptActivity"),
                ("btnReceoption", "AppointmentAdmission"), ("btnParaClinic", "ParaclinicRequestActivity"), ("btnParaFollow", "ParaclinicRequestFollowUp"),
                ("btnFileSummery", "FileSummeryActivity"), ("btnHsyFileSummery", "FileSummeryHospitalizationActivity"), ("btnSearch", "FileSummeryBritevelSearchActivity"), ("btnFeedBack", "FeedBackTypeActivity"),
                ("btnMsg", "NotificationGridActivity"));
        }

        [Fact]
        public void MenuOpensMembersAndTheReminderScreens()
        {
            App.StartFresh("HESTA-A1");

            OpensEach("HomeActivity", "0061234567", ("btnAddMember", "IntroducingMembersActivity"), ("Plus", "MainReminderActivity_Reminder"),
                ("Remindertoday", "MyReminderTodayActivity_Reminder"), ("MyProgram", "StartMyProgramActivity_Reminder"), ("Report", "ReportActivity_Reminder"),
                ("Setting", "SettingActivity_Reminder"));
        }

        [Fact]
        public void DoctorTilesOpenTheirScreens()
        {
            App.StartFresh("HESTA-D1");
            Host.Pick("tabs", "صفحه پزشک");

            OpensEach("HomeActivity", "0123456789", ("btnAdvice", "DocAdviceActivity"), ("btnAmar", "DocSttNskhActivity"), ("btnOnlinePation", "DoctorOnlineVisitListActivity"));
            // These two tiles are checked by their "type" extra rather than by screen.
            Host.Click("btnTrkh");
            Assert.Equal("trkh", Host.Run(() => Host.CurrentActivity.Intent.GetStringExtra("type")));
            Host.Run(() => Host.CurrentActivity.Finish());
            Host.Click("btnBas");
            Assert.Equal("bas", Host.Run(() => Host.CurrentActivity.Intent.GetStringExtra("type")));
        }

        [Fact]
        public void SecondHomeFromTheMenuOpensItsScreens()
        {
            App.StartFresh("HESTA-A1");

            Host.Click("action_Home");
            Assert.Equal("HomeActivity2", App.Screen);
            Assert.Equal("خوش آمدید", App.Text("lblHeader"));
            OpensEach("HomeActivity2", "0061234567", ("btnAppointment", "AppointmentActivity"), ("btnParaclinicRequest", "ParaclinicRequestActivity"),
                ("btnReservation", "ReservationRptActivity"), ("btnViewParacReq", "ParaclinicRequestFollowUp"), ("btnFileSummeryReq", "FileSummeryActivity"),
                ("btnAdmission", "AppointmentAdmission"));
        }
    }
}
