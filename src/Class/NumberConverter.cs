/*
 * Maps each ASCII digit of a string to the Persian digit at that index of nums, e.g. "105" becomes
 * "۱۰۵"; the input may contain only the digits 0-9, because any other character makes int.Parse
 * throw.
 */
namespace Jalbero.Apk.NobatDarman.Class
{
    static class NumberConverter
    {
        static string nums = "۰۱۲۳۴۵۶۷۸۹";
        public static string ConvertENGFA(string engText)
        {
            string mytext = "";
            for (int i = 0; i < engText.Length; i++)
                mytext += nums[int.Parse(engText[i].ToString())];
            return mytext;
        }
    }
}
