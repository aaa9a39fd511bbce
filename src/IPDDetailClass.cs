/*
 * Plain data holder with three string values: srv, qty and ord.
 */
namespace Jalbero.Apk.NobatDarman
{
    public class IPDDetailClass
    {
        public string srv { get; set; }
        public string qty { get; set; }
        public string ord { get; set; }
    }
}
