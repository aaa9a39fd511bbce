/*
 * Generic id and title pair with IP and typ strings; ToString returns Title so list controls
 * display it.
 */
namespace Jalbero.Apk.NobatDarman.DataModel
{
    public class generalType
    {
        public int id { get; set; }
        public string Title { get; set; }
        public string IP { get; set; }
        public override string ToString()
        {
            return Title;
        }
        public string typ { get; set; }
    }
}
