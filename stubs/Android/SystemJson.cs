// Stand-in for System.Json (shipped with Xamarin.Android; NuGet serves no System.Json): the app only imports the namespace
namespace System.Json
{
    public abstract class JsonValue
    {
    }
}
