/*
 * Public-field record describing a kiosk: ids, name, IP, MAC address, password and port.
 */
namespace Jalbero.Apk.NobatDarman.DataModel
{
    public class kskInfoDto
    {
        public int Id;
        public string name;
        public string IP;
        public string mac;
        public string password;
        public int port;
        public int kioskId;
    }
}
