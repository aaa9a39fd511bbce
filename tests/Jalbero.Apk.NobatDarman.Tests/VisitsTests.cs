using System;
using System.Linq;
using Android.App;
using Android.Content;
using Jalbero.Apk.NobatDarman.Server;
using Xunit;

namespace Jalbero.Apk.NobatDarman.Tests
{
    // A1 book a turn, A2 the latest turn, A7 kiosk check-in, A3-A6 online visits and chat
    public class VisitsTests
    {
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

        [Fact]
        public void BookATurnForYourselfThenForAMember()
        {
            SignedIn();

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
            Assert.Single(ServerHost.State.Reservations, r => r.ntlId == "0061234567" && r.Date > DateTime.Today);
        }

        [Fact]
        public void AFullShiftCannotBeChosen()
        {
            SignedIn();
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
        public void BookingClosedAtTheCentreLeadsHome()
        {
            SignedIn();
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

        static void Kiosk(params string[] networks)
        {
            Android.Net.Wifi.WifiManager.VisibleNetworks.Clear();
            Android.Net.Wifi.WifiManager.VisibleNetworks.AddRange(networks);
            Open<AppointmentAdmission>();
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
            Assert.True(ServerHost.State.Reservations.Single(r => r.id == 1).admitted);
        }

        [Fact]
        public void NoKioskFoundIsNotCheckedIn()
        {
            SignedIn();
            Kiosk("HomeNet");
            Assert.Contains("دوباره سعی کنید!", Host.Toasts);
            Assert.False(ServerHost.State.Reservations.Single(r => r.id == 1).admitted);
        }
    }
}
