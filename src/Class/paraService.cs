/*
 * Describes a service; ToString returns Name, so adapters that display objects show the name.
 */
namespace Jalbero.Apk.NobatDarman.Class
{
    public class paraService
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Code { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
