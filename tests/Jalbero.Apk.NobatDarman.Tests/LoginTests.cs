using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Jalbero.Apk.NobatDarman.Server;
using Xunit;

namespace Jalbero.Apk.NobatDarman.Tests
{
    // start, log in
    public class LoginTests
    {
        [Fact]
        public void StartWithoutSignedInUserShowsTheLoginForm()
        {
            App.StartFresh();

            Assert.Equal("MainActivity", App.Screen);
            Assert.True(App.Visible("tbx_natinalNo"));
            // No signed-in user means no progress dialog is left over the form.
            Assert.DoesNotContain(Host.OpenDialogs, d => d is ProgressDialog);
        }

        [Fact]
        public void SeededUserLogsInAndHomeOpensThenNextStartGoesHome()
        {
            App.StartFresh();

            App.LogIn("3124567897", "1368", "اردیبهشت", "20");

            Assert.Equal("HomeActivity", App.Screen);
            Assert.Equal("3124567897", ServerHost.State.Devices.Single(d => d.serial == "HESTA-NEW").ntlId);

            App.Restart();

            Assert.Equal("HomeActivity", App.Screen);
        }

        [Fact]
        public void PersianDeviceCultureLogsIn()
        {
            App.StartFresh();
            var culture = CultureInfo.DefaultThreadCurrentCulture;
            // The default culture is process-wide; it is restored in finally, and tests never run
            // in parallel, so no other test sees it.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("fa-IR");
            try
            {
                App.LogIn("3124567897", "1368", "اردیبهشت", "20");
            }
            finally
            {
                CultureInfo.DefaultThreadCurrentCulture = culture;
            }

            Assert.Equal("HomeActivity", App.Screen);
        }

        /// <summary>
        /// Each step on the way home is made to fail in turn.
        /// </summary>
        [Theory]
        [InlineData("GetPntAppInfo")]
        [InlineData("LoadMsgTodb")]
        [InlineData("CheckVersionApp")]
        public void AFailedStepOnTheWayHomeFreesTheForm(string op)
        {
            App.StartFresh();
            App.Failing(op);

            App.LogIn("3124567897", "1368", "اردیبهشت", "20");

            Assert.Equal("MainActivity", App.Screen);
            Assert.DoesNotContain(Host.OpenDialogs, d => d is ProgressDialog);
            // After a failed step the token update must not run.
            Assert.DoesNotContain("UpdateMobileTokenIdCompleted", Host.Toasts);
        }

        [Fact]
        public void FormErrorsAreShownAndNothingIsSent()
        {
            App.StartFresh();

            App.PickDate("tbx_birth", "1368", "اردیبهشت", "20");
            Host.Click("btn_sendTlp");
            Assert.Equal("کد ملی نمی تواند خالی باشد", App.Text("txtError"));
            Assert.True(App.Visible("txtError"));

            // Differs from the accepted 3124567897 only in its last digit.
            Host.Type("tbx_natinalNo", "3124567890");
            Host.Click("btn_sendTlp");
            Assert.Equal("کد ملی وارد شده معتبر نمی باشد", App.Text("txtError"));

            Host.Type("tbx_natinalNo", "3124567897");
            // The code is valid again, so only the birth-date error can show.
            Host.Type("tbx_birth", "");
            Host.Click("btn_sendTlp");
            Assert.Equal("تاریخ تولد اجباری است", App.Text("txtBirthError"));

            Assert.Equal("MainActivity", App.Screen);
            Assert.DoesNotContain(ServerHost.State.Devices, d => d.serial == "HESTA-NEW");
        }

        [Fact]
        public void WrongBirthDateIsRefusedByTheServer()
        {
            App.StartFresh();

            // One day off the seeded birth date of the 20th.
            App.LogIn("3124567897", "1368", "اردیبهشت", "21");

            Assert.Equal("MainActivity", App.Screen);
            Assert.Contains("تاریخ تولد را به درستی وارد نمایید!", Host.Describe());
        }

        [Fact]
        public void UnknownPersonIsSentToRegistration()
        {
            App.StartFresh();

            App.LogIn("0012345679", "1370", "فروردین", "1");

            Assert.Equal("RegisterActivity", App.Screen);
            Assert.Equal("0012345679", App.Text("txtCodeMli"));
        }
    }
}
