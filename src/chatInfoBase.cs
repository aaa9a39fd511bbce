/*
 * Counterpart details that ChatActivity deserializes from JSON: ntlId, optional pic bytes, name,
 * old, background and reqId.
 */
namespace Jalbero.Apk.NobatDarman
{
    public class chatInfoBase
    {
        public string ntlId { get; set; }
        public byte[] pic { get; set; }
        public int backGroundColor { get; set; }
        public string name { get; set; }
        public string old { get; set; }
        public int background { get; set; }
        public int reqId { get; set; }
    }
}
