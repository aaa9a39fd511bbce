/*
 * City record with names, a center flag, owning province id and string coordinates; ToString
 * yields Name, so list adapters show the city name.
 */
namespace Jalbero.Apk.NobatDarman.DataModel
{
    public class City
    {
        public int CityID { get; set; }
        public string CityEn { get; set; }
        public string Name { get; set; }
        public bool Center { get; set; }
        public int ProvinceID { get; set; }
        public string Lat { get; set; }
        public string Long { get; set; }
        public override string ToString()
        {
            return Name;
        }
    }
}
