// Stand-in for Mono.Android (Xamarin.Android): Android.Runtime
using System;

namespace Android.Runtime
{
    /// <summary>
    /// Empty here, whereas Xamarin's IJavaObject declares a Handle.
    /// </summary>
    public interface IJavaObject : IDisposable
    {
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property)]
    public sealed class GeneratedEnumAttribute : Attribute { }
}
