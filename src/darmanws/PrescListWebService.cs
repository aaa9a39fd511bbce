// Stands in for the old System.Web.Services (SoapHttpClientProtocol) client PrescListWebService,
// which cannot be built on .NET; no operation of it is called.
namespace Jalbero.Apk.NobatDarman.darmanws
{
    /// <summary>
    /// Declares no members, so it only satisfies references to the type.
    /// </summary>
    public class PrescListWebService
    {
    }
}
