/*
 * Fills a set of text fields, each with a short prefix phrase and a link to a help PDF built from
 * an HTML anchor. Html.FromHtml turns each anchor into a URL span, and LinkMovementMethod makes
 * those spans respond to taps, so a tap hands the link to the system. No state is kept; everything
 * happens once in OnCreate.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Text.Util;
using Android.Widget;

namespace Jalbero.Apk.NobatDarman
{
    [Activity(Label = "HelpCenterActivity")]
    public class HelpCenterActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.HelpCenterActivity);
            // The fields are EditText views; the spanned text still shows the link styling.
            var label = FindViewById<EditText>(Resource.Id.textView802); 
            label.TextFormatted = Html.FromHtml("دریافت  " + "<a href=\"http://helpdocs.example/HelpPDF/EU-GL-015.pdf\">راهنمای بخش اطفال</a>" + "  ");
            // Without LinkMovementMethod, the URL span would display but taps would not open it.
            // Each field set below needs the same line.
            label.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;

            var label0 = FindViewById<EditText>(Resource.Id.textView803);
            label0.TextFormatted = Html.FromHtml("دریافت  " + "<a href=\"http://helpdocs.example/HelpPDF/EU-GL-016.pdf\">راهنمای مراقبت از نوزاد پس از ترخیص</a>" + "  ");
            label0.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;

            var label1 = FindViewById<EditText>(Resource.Id.textView804);
            label1.TextFormatted = Html.FromHtml("دریافت  " + "<a href=\"http://helpdocs.example/HelpPDF/DR-GL-002.pdf\">راهنمای مراجعین عمل سزارین به واحد پذیرش</a>" + "  ");
            label1.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;

            var label2 = FindViewById<EditText>(Resource.Id.textView806);
            label2.TextFormatted = Html.FromHtml("دریافت راهنمای  " + "<a href=\"http://helpdocs.example/HelpPDF/DR-GL-003.pdf\">اقدامات لازم پس از ترخیص نوزاد از بیمارستان</a>" + "  ");
            label2.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;

            var label3 = FindViewById<EditText>(Resource.Id.textView807);
            label3.TextFormatted = Html.FromHtml("دریافت راهنمای   " + "<a href=\"http://helpdocs.example/HelpPDF/EU-GL-121.pdf\">آشنایی به بخش مراقبتهای ویژه (Icu)</a>" + "  ");
            label3.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;

            var label4 = FindViewById<EditText>(Resource.Id.textView808);
            label4.TextFormatted = Html.FromHtml("دریافت راهنمای   " + "<a href=\"http://helpdocs.example/HelpPDF/EU-GL-142.pdf\">آمادگی های لازم جهت انجام عکس های رادیولوژی برای بیماران بستری</a>" + "  ");
            label4.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;

            var label5 = FindViewById<EditText>(Resource.Id.textView809);
            label5.TextFormatted = Html.FromHtml("دریافت  " + "<a href=\"http://helpdocs.example/HelpPDF/EU-GL-145.pdf\">رعایت اصول بهداشتی و پیشگیری از ابتلا به عفونت های بیمارستانی</a>" + "  ");
            label5.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;

            var label6 = FindViewById<EditText>(Resource.Id.textView810);
            label6.TextFormatted = Html.FromHtml("دریافت  " + "<a href=\"http://helpdocs.example/HelpPDF/EU-GL-205.pdf\">اطلاعات مراجعین به بیمارستان نمونه</a>" + "  ");
            label6.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;

            var label7 = FindViewById<EditText>(Resource.Id.textView811);
            label7.TextFormatted = Html.FromHtml("دریافت راهنمای   " + "<a href=\"http://helpdocs.example/HelpPDF/EU-GL-212.pdf\">آنچه همه باید در رابطه با استعمال دخانیات و بیماری ها بدانند</a>" + "  ");
            label7.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;

            // The ids are not in sequence: label8 fills textView805, between label1 and label2 in
            // the layout's id order.
            var label8 = FindViewById<EditText>(Resource.Id.textView805);
            label8.TextFormatted = Html.FromHtml("دریافت  " + "<a href=\"http://helpdocs.example/HelpPDF/EU-GL-360.pdf\">کتابچه راهنمای مراقبت پس از زایمان</a>" + "  ");
            label8.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;

            var label9 = FindViewById<EditText>(Resource.Id.textView812);
            // The last field follows the same pattern; its prefix includes the extra word, as in
            // several fields above.
            label9.TextFormatted = Html.FromHtml("دریافت راهنمای  " + "<a href=\"http://helpdocs.example/HelpPDF/GE-GL-200.pdf\">شرایط استفاده از تلفن همراه</a>" + "  ");
            label9.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;
        }
    }
}
