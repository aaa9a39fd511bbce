using System.ServiceModel;

namespace Jalbero.Apk.NobatDarman
{
    /// <summary>
    /// نشانی سرویس و نوع کاربر (پزشک = 1)
    /// </summary>
    public class BaseDoctor
    {
        public static int? _typ;

        /// <summary>
        /// Read from MainActivity on every access, so later changes there apply here.
        /// </summary>
        public static EndpointAddress EndPoint => MainActivity.EndPoint;

        public static BasicHttpBinding CreateBasicHttp()
        {
            return MainActivity.CreateBasicHttp();
        }
    }
}
