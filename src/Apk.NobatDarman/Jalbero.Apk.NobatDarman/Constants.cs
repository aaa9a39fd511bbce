using System;

public static class Constants
{
    public static readonly int MAX_IMAGES = 2;
    public static readonly int IMAGE_PICKER_ID = 500;
    public static readonly int MAX_IMAGE_FILESIZE = 15000000;
    public static readonly int REQ_IMAGE_FILESIZE = 256000;

    public static readonly int MAX_WIFI_ATTEMPTS = 10;

    public static readonly int RESULT_FOR_PAST_N_DAYS = 90;

    public static readonly string apiAddress = "http://203.0.113.10:2253/api/services/app/apointment/";
    public static readonly Uri uri = new Uri(Constants.apiAddress);
}
