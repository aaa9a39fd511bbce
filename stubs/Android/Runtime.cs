// Stand-in for Mono.Android (Xamarin.Android): Android.Runtime
using System;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property)]
    public sealed class GeneratedEnumAttribute : Attribute { }

    public static class JavaObjectExtensions
    {
        public static T JavaCast<T>(this IJavaObject instance) where T : class, IJavaObject
        {
            if (instance == null) return null;
            if (instance is T t) return t;
            throw new InvalidCastException($"{instance.GetType().FullName} cannot be cast to {typeof(T).FullName}");
        }
    }
}
