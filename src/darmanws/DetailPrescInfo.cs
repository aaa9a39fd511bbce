namespace Jalbero.Apk.NobatDarman.darmanws
{
    // the same contract as the service's tempuri.org.DetailPrescInfo, under the name the hospitalization screens use
    public partial class DetailPrescInfo : tempuri.org.DetailPrescInfo
    {
    }
}
