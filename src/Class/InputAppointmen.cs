/*
 * Holds a device's serial, model and brand as strings.
 */
namespace Jalbero.Apk.NobatDarman.Class
{
    public class InputAppointmen
    {
        public string serial { get; set; }
        public string model { get; set; }
        public string brand { get; set; }
    }
}
