// Stand-in for Mono.Android (Xamarin.Android): the Java.* namespaces the app uses (Java.Lang, Java.IO, Java.Util, Java.Net, Java.Text, Java.Security, Java.Nio)
using System;

namespace Java.Lang
{
    public interface ICharSequence : System.Collections.Generic.IEnumerable<char>
    {
        string ToString();
    }

    public class Object : IDisposable, Android.Runtime.IJavaObject
    {
        public virtual void Dispose() { Dispose(true); }
        protected virtual void Dispose(bool disposing) { }

        public static implicit operator Object(int value) => new Integer(value);
        public static explicit operator int(Object value) => int.Parse(value.ToString());

        /// <summary>A .NET value held as a Java object (what adapters hand out as GetItem).</summary>
        internal sealed class Wrapped : Object
        {
            public readonly object Value;
            public Wrapped(object value) { Value = value; }
            public override string ToString() => Value?.ToString();
            public override bool Equals(object obj) => obj is Wrapped w ? Equals(w.Value, Value) : Equals(obj, Value);
            public override int GetHashCode() => Value?.GetHashCode() ?? 0;
        }

        internal static Object Wrap(object value) => value == null ? null : value as Object ?? (value is string s ? new String(s) : new Wrapped(value));
    }

    public sealed class String : Object, ICharSequence
    {
        readonly string value;
        public String(string value) { this.value = value ?? ""; }
        public override string ToString() => value;
        public override bool Equals(object obj) => obj is String s ? s.value == value : obj is string t && t == value;
        public override int GetHashCode() => value.GetHashCode();
        public System.Collections.Generic.IEnumerator<char> GetEnumerator() => value.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => value.GetEnumerator();
    }

    public sealed class Integer : Object
    {
        readonly int value;
        public Integer(int value) { this.value = value; }
        public override string ToString() => value.ToString();
        public override bool Equals(object obj) => obj is Integer i && i.value == value;
        public override int GetHashCode() => value;
    }

    public sealed class Class : Object
    {
        public Type Type { get; }
        Class(Type t) { Type = t; }
        public static Class FromType(Type type) => new Class(type);
    }

    public class Throwable : System.Exception
    {
        public Throwable() { }
        public Throwable(string message) : base(message) { }
    }
    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
    }
    public class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
    }

}

namespace Java.IO
{
    public class IOException : Java.Lang.Exception
    {
        public IOException() { }
        public IOException(string message) : base(message) { }
    }
    public class FileNotFoundException : IOException
    {
        public FileNotFoundException(string message) : base(message) { }
    }

    public class File : Java.Lang.Object
    {
        public File(string path) { Path = path; }
        public string Path { get; }
        public string AbsolutePath => System.IO.Path.GetFullPath(Path);
        public bool Exists() => System.IO.File.Exists(Path) || System.IO.Directory.Exists(Path);
        public bool Delete()
        {
            // A non-empty directory makes System.IO.Directory.Delete throw an IOException here,
            // whereas Java's File.delete returns false and leaves the directory in place.
            if (System.IO.File.Exists(Path)) { System.IO.File.Delete(Path); return true; }
            if (System.IO.Directory.Exists(Path)) { System.IO.Directory.Delete(Path); return true; }
            return false;
        }
        /// <summary>
        /// The body is empty, so nothing is deleted when the process ends, unlike Java, which
        /// deletes the file when the virtual machine terminates.
        /// </summary>
        public void DeleteOnExit() { }
        /// <summary>
        /// The prefix length is not checked here, whereas Java throws IllegalArgumentException for
        /// a prefix shorter than three characters.
        /// </summary>
        public static File CreateTempFile(string prefix, string suffix, File directory = null)
        {
            var dir = directory?.Path ?? System.IO.Path.GetTempPath();
            System.IO.Directory.CreateDirectory(dir);
            var name = System.IO.Path.Combine(dir, prefix + Guid.NewGuid().ToString("N").Substring(0, 8) + (suffix ?? ".tmp"));
            System.IO.File.WriteAllBytes(name, new byte[0]);
            return new File(name);
        }
        public override string ToString() => Path;
    }

    public class FileDescriptor : Java.Lang.Object
    {
        internal string Path;
    }

    public class FileOutputStream : Java.Lang.Object
    {
        readonly System.IO.FileStream stream;
        public FileOutputStream(File file) : this(file.Path) { }
        public FileOutputStream(string path) { stream = new System.IO.FileStream(path, System.IO.FileMode.Create); }
        public void Write(byte[] buffer) => stream.Write(buffer, 0, buffer.Length);
        public void Close() => stream.Dispose();
        protected override void Dispose(bool disposing) => stream.Dispose();
    }

    public class FileInputStream : Java.Lang.Object
    {
        readonly string path;
        public FileInputStream(File file) : this(file.Path) { }
        /// <summary>
        /// Only the path is checked and stored, and no file is opened, unlike Java, which opens the
        /// file when the stream is constructed.
        /// </summary>
        public FileInputStream(string path)
        {
            if (!System.IO.File.Exists(path)) throw new FileNotFoundException(path);
            this.path = path;
        }
        public FileDescriptor FD => new FileDescriptor { Path = path };
    }
}

namespace Java.Util
{
    public sealed class Locale : Java.Lang.Object
    {
    }
}

namespace Java.Net
{
    public class MalformedURLException : Java.IO.IOException
    {
    }
}

namespace Java.Text
{
    public class SimpleDateFormat : Java.Lang.Object
    {
    }
}

namespace Java.Security
{
    public class NoSuchAlgorithmException : Java.Lang.Exception { }
}

namespace Java.Nio
{
    public class ByteBuffer : Java.Lang.Object
    {
    }
}
