using System;

public static class Constants
{
    public static readonly int MAX_IMAGES = 2;
    public static readonly int IMAGE_PICKER_ID = 500;
    public static readonly int MAX_IMAGE_FILESIZE = 15000000;
    public static readonly int REQ_IMAGE_FILESIZE = 256000;

    public static readonly int MAX_WIFI_ATTEMPTS = 10;

    public static readonly int RESULT_FOR_PAST_N_DAYS = 90;

    /// <summary>
    /// Built once when the class is first used, so NOBAT_SERVER must be set before then.
    /// </summary>
    public static readonly string apiAddress = Address("http://203.0.113.10:2253/api/services/app/apointment/");
    public static readonly Uri uri = new Uri(Constants.apiAddress);

    /// <summary>
    /// نشانی سرور؛ اگر متغیر محیطی NOBAT_SERVER مقدار داشته باشد همه نشانی ها به آن ماشین اشاره می کنند
    /// </summary>
    public static string Address(string url)
    {
        var host = Environment.GetEnvironmentVariable("NOBAT_SERVER");
        if (string.IsNullOrEmpty(host))
            return url;
        var address = new Uri(url.Trim());
        return "http://" + host + ":" + (address.IsDefaultPort ? 2254 : address.Port) + address.PathAndQuery;
    }
}
