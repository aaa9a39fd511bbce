namespace Jalbero.Apk.NobatDarman
{
    /// <summary>
    /// Id and Code are strings here, unlike the int ids of orgns and clinics.
    /// </summary>
    public class Ostan
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public override string ToString()
        {                               //Important.
            return Name;                //This string is used for display in listview.
        }
    }
}
