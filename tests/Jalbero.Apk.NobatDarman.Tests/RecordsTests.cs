using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using Android.App;
using Android.Content;
using Android.Webkit;
using Jalbero.Apk.NobatDarman.Server;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Jalbero.Apk.NobatDarman.Tests
{
    // medical file summary, feedback questionnaire
    public class RecordsTests
    {
        const string Ali = "0061234567", Reza = "3124567897";

        /// <summary>A fresh app, then the screen started with the extras its caller sends.</summary>
        static void Open(Type screen, string ntId, string type = null)
        {
            App.StartFresh();
            Host.Run(() =>
            {
                var i = new Intent(Host.CurrentActivity, screen);
                i.PutExtra("ntId", ntId);
                i.PutExtra("mobile", ServerHost.State.User(ntId).mobile);
                if (type != null)
                    i.PutExtra("type", type);
                Host.CurrentActivity.StartActivity(i);
            });
        }

        [Fact]
        public void OutpatientFileListsVisitsNewestFirstAndOpensPrescriptionAndServiceDetails()
        {
            Open(typeof(FileSummeryActivity), Ali);
            var list = Host.Describe();
            Assert.True(list.IndexOf("تاریخ: 1402/05/20") < list.IndexOf("تاریخ: 1402/05/14"));
            Assert.True(list.IndexOf("تاریخ: 1402/05/14") < list.IndexOf("تاریخ: 1401/11/05"));

            Host.Pick("listFile", "نوع خدمت: نسخه دارویی");
            Assert.Equal("FileSummeryDetailActivity", App.Screen);
            Assert.Contains("آموکسی سیلین 500 میلی گرم | 20", Host.Describe());

            Host.Back();
            Host.Pick("listFile", "نوع خدمت: ویزیت سرپایی");
            Assert.Contains("نوار قلب | 1", Host.Describe());
            Assert.False(App.Visible("FileSumBtnRes"));
        }

        [Fact]
        public void ParaclinicResultIsThePdfTheServerSentShownInTheViewer()
        {
            Open(typeof(FileSummeryActivity), Ali);
            Host.Pick("listFile", "نوع خدمت: آزمایش خون");
            Host.Click("FileSumBtnRes");

            Assert.Equal("ParaclinicResultActivity", App.Screen);
            var url = Host.Run(() => ((WebView)Host.Find("webView")).Url);
            const string viewer = "file:///android_asset/pdfviewer/index.html?file=";
            Assert.StartsWith(viewer + Path.Combine(Environment.GetEnvironmentVariable("HOME"), "Documents"), url);
            using var http = new HttpClient();
            var reply = http.PostAsync(Constants.apiAddress + "GetparaKinikresponse?ParaclinicId=9101&ParaclinicTypeId=10006&ID=11&PatientId=6123456", null).Result;
            var sent = Convert.FromBase64String((string)JObject.Parse(reply.Content.ReadAsStringAsync().Result)["result"]);
            Assert.Equal(sent, File.ReadAllBytes(url.Substring(viewer.Length)));
            Assert.Contains("FBS: 92 mg/dL", System.Text.Encoding.ASCII.GetString(sent));
        }

        [Fact]
        public void ParaclinicResultNotReadyIsToldAndTheScreenCloses()
        {
            Open(typeof(FileSummeryActivity), Ali);
            ServerHost.State.Files.Single(f => f.srcId == 9101).result.Clear();
            Host.Pick("listFile", "نوع خدمت: آزمایش خون");
            Host.Click("FileSumBtnRes");

            Assert.Equal("FileSummeryDetailActivity", App.Screen);
            Assert.Contains("جواب درخواست شما حاضر نمی باشد!", Host.Toasts);
        }

        [Fact]
        public void HospitalizationHistoryOpensAStaysDetails()
        {
            Open(typeof(FileSummeryHospitalizationActivity), Ali);
            Assert.Contains("تاریخ بستری: 1401/11/02", Host.Describe());

            Host.Pick("listView1", "نام پزشک:  دکتر کامران شریفی");
            Assert.Equal("FileSummeryHysDetailActivity", App.Screen);
            Assert.Contains("عمل جراحی آپاندکتومی", Host.Describe());
        }

        [Theory]
        [InlineData(typeof(FileSummeryActivity))]
        [InlineData(typeof(FileSummeryHospitalizationActivity))]
        [InlineData(typeof(DocAdviceActivity))]
        public void EmptyFileIsToldAndLeadsHome(Type screen)
        {
            Open(screen, Reza);
            Assert.Contains("برای کد ملی شما اطلاعاتی یافت نشد!", Host.Describe());

            Host.PressDialogButton("positive");
            Assert.Equal("HomeActivity", App.Screen);
        }

        /// <summary>The search keeps the patient id the hospital found.</summary>
        static long PatientFound() => Host.Run(() => (long)typeof(FileSummeryBritevelSearchActivity)
            .GetField("pntID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Host.CurrentActivity));

        [Fact]
        public void SearchListsThePatientsFilesBetweenTheDatesAndSaysWhenThereAreNone()
        {
            Open(typeof(FileSummeryBritevelSearchActivity), Ali);
            Host.Pick("spnProvince", "تهران");
            Host.Pick("spnMedicalCenter", "بیمارستان امام خمینی");
            App.PickDate("txtSD", "1402", "فروردین", "1");
            App.PickDate("txtED", "1402", "مرداد", "15");
            Host.Click("btnFind");
            var list = Host.Describe();
            Assert.Contains("listFile ListView (2 rows)", list);
            Assert.Contains("نوع خدمت: نسخه دارویی", list);
            Assert.Contains("نوع خدمت: ویزیت سرپایی", list);
            Assert.DoesNotContain("تاریخ: 1402/05/20", list);
            Assert.DoesNotContain("تاریخ: 1401/11/05", list);

            App.PickDate("txtSD", "1403", "فروردین", "1");
            App.PickDate("txtED", "1403", "اسفند", "29");
            Host.Click("btnFind");
            Assert.Contains("برای کد ملی شما اطلاعاتی یافت نشد!", Host.Describe());
            Assert.DoesNotContain("تاریخ:", Host.Describe());
        }

        [Fact]
        public void SearchWithoutDatesIsRefused()
        {
            Open(typeof(FileSummeryBritevelSearchActivity), Reza);
            Host.Click("btnFind");

            Assert.Contains("خطا در بار گذاری اطلاعات", Host.Toasts);
            Assert.Equal(0L, PatientFound());
        }

        [Theory]
        [InlineData("btnAdvice", "DocAdviceActivity", "دکتر مریم احمدی | 1401/11/03 | علی رضایی | بخش جراحی عمومی | بیمارستان امام خمینی")]
        [InlineData("btnBas", "DocBasActivity", "1402/08/10 | حسین کریمی | بستری جهت آنژیوگرافی عروق کرونر، ناشتا از نیمه شب | بیمارستان امام خمینی")]
        [InlineData("btnTrkh", "DocBasActivity", "1402/08/12 | حسین کریمی | ترخیص پس از آنژیوگرافی، مراجعه به درمانگاه قلب یک هفته بعد | بیمارستان امام خمینی")]
        [InlineData("btnAmar", "DocSttNskhActivity", "1402/08 | 1 | 1 | 0 | بیمارستان امام خمینی")]
        public void DoctorsAdviceOrdersHistoryAndStatisticsAreTheDoctorsOwn(string tile, string screen, string row)
        {
            App.StartFresh("HESTA-D1");
            Host.Pick("tabs", "صفحه پزشک");
            Host.Click(tile);
            var list = Host.Describe();

            Assert.Equal(screen, App.Screen);
            Assert.Contains("] " + row, list);
            Assert.Equal(tile == "btnBas", list.Contains("بستری جهت آنژیوگرافی"));
            Assert.DoesNotContain("دکتر کامران شریفی", list);
            Assert.DoesNotContain("1402/05 |", list);
        }

        static void ChooseVisit(Action serverSetUp = null)
        {
            Open(typeof(FeedBackTypeActivity), Ali);
            serverSetUp?.Invoke();
            Host.Pick("spFeedType", "نظرسنجی خدمات سرپایی");
            Host.Pick("spFeedHsptName", "بیمارستان امام خمینی");
            Host.Pick("spFeedDate", "1402/05/14");
            Host.Click("btnFeedType");
        }

        [Fact]
        public void FeedbackIsAnsweredOneQuestionAtATimeSavedAndScored()
        {
            ChooseVisit();
            Assert.Equal("FeedBackQusActivity", App.Screen);
            Assert.Equal("لطفا نظر خود را درباره ویزیت سرپایی اعلام نمایید", App.Text("lblTitle"));
            Assert.Equal("سوال 1 از 4", App.Text("lblNum"));

            Host.Click("btnsogood");
            Assert.Equal("آیا زمان انتظار برای ویزیت مناسب بود؟", App.Text("lblQus"));
            Host.Click("btnNo");
            Host.Click("btnAgree");
            Assert.Equal("اینترنت", App.Text("btn2"));
            Host.Click("btn2");
            Assert.True(App.Visible("btnsave"));
            Host.Type("txtCmnt", "زمان انتظار طولانی بود");
            Host.Click("btnsave");

            Assert.Contains("امتیاز شما به این مرکز درمانی 70 از 100 می باشد", Host.Describe());
            var saved = ServerHost.State.Suggestions.Single();
            Assert.Equal(new long[] { 11, 32, 22, 42 }, saved.answers);
            Assert.Equal((9001L, "زمان انتظار طولانی بود"), (saved.appMessageId, saved.cmnt));
            Host.PressDialogButton("positive");
            Assert.Equal("HomeActivity", App.Screen);
        }

        [Fact]
        public void NoAnswerIsSavedButLeftOutOfTheScore()
        {
            ChooseVisit();
            Host.Click("btnNone");
            Host.Click("btnYes");
            Host.Click("btnSoagree");
            Host.Click("btn1");
            Host.Click("btnsave");

            Assert.Contains("امتیاز شما به این مرکز درمانی 100 از 100 می باشد", Host.Describe());
            Assert.Equal(new long[] { 16, 31, 21, 41 }, ServerHost.State.Suggestions.Single().answers);
        }

        [Fact]
        public void FreeTextQuestionsOneAfterAnotherTakeOneAnswerEach()
        {
            ChooseVisit(() => ServerHost.State.Questions.AddRange(new[] {
                new Question { id = 105, grpId = 1, seq = 5, title = "از چه راهی به مرکز آمدید؟", ansType = 4 },
                new Question { id = 106, grpId = 1, seq = 6, title = "چه کسی شما را معرفی کرد؟", ansType = 4 } }));
            Host.Click("btnsogood");
            Host.Click("btnNo");
            Host.Click("btnAgree");
            Host.Click("btn2");
            Host.Click("btn1");
            Host.Click("btn3");
            Host.Click("btnsave");

            Assert.Equal(new long[] { 11, 32, 22, 42, 41, 43 }, ServerHost.State.Suggestions.Single().answers);
        }

        [Fact]
        public void AFailedSaveIsToldAndSavedWhenTriedAgain()
        {
            ChooseVisit();
            Host.Click("btnNone");
            Host.Click("btnYes");
            Host.Click("btnSoagree");
            Host.Click("btn1");
            App.Failing("SaveSuggestionAnr", "خطای سرور");
            Host.Click("btnsave");
            Assert.Contains("خطای سرور", Host.Toasts);
            Assert.Empty(Host.OpenDialogs);

            App.Failing(null);
            Host.Click("btnsave");
            Assert.Contains("امتیاز شما به این مرکز درمانی 100 از 100 می باشد", Host.Describe());
        }

        [Theory]
        [InlineData("GetSuggAnrs")]
        [InlineData("GetSuggAnrTyp")]
        public void QuestionsThatFailToLoadAreToldAndTheWaitEnds(string op)
        {
            ChooseVisit(() => App.Failing(op));

            Assert.Equal("FeedBackQusActivity", App.Screen);
            Assert.NotEmpty(Host.Toasts);
            Assert.Empty(Host.OpenDialogs);
            Assert.Empty(Host.Errors);
        }

        [Fact]
        public void FeedbackNeedsAQuestionnaireChosen()
        {
            Open(typeof(FeedBackTypeActivity), Ali);
            Host.Click("btnFeedType");

            Assert.Contains("لطفا عنوان نظر سنجی را انتخاب نمایید", Host.Toasts);
            Assert.Equal("FeedBackTypeActivity", App.Screen);
        }

        [Fact]
        public void FeedbackNeedsADateEvenWhenTheDatesFailedToLoad()
        {
            Open(typeof(FeedBackTypeActivity), Ali);
            App.Failing("GetDateSugg");
            Host.Pick("spFeedType", "نظرسنجی خدمات سرپایی");
            Host.Pick("spFeedHsptName", "بیمارستان امام خمینی");
            Host.Click("btnFeedType");

            Assert.Contains("لطفاتاریخ را انتخاب نمایید", Host.Toasts);
            Assert.Empty(Host.Errors);
        }
    }
}
