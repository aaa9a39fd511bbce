using Jalbero.Apk.NobatDarman.DataModel;

namespace Jalbero.Apk.NobatDarman.Class
{
    /// <summary>
    /// Adds nothing to Ostan. It only gives the same shape its own type.
    /// </summary>
    public class ParaMedical : Ostan
    {     
    }

}
