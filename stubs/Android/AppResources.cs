// Stand-in for Mono.Android (Xamarin.Android): the packaged app's resources, assets and manifest, read from the app's output folder
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.App
{
    /// <summary>
    /// The app as installed: its assembly, its Resource class (names ↔ ids, by reflection), its values/*.xml,
    /// and its Properties/AndroidManifest.xml, all beside the app assembly.
    /// </summary>
    internal static class AppResources
    {
        internal static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        static readonly object gate = new object();
        static bool loaded;
        static readonly Dictionary<string, Dictionary<string, int>> ids = new Dictionary<string, Dictionary<string, int>>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, Dictionary<int, string>> names = new Dictionary<string, Dictionary<int, string>>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, string> strings = new Dictionary<string, string>();
        static readonly Dictionary<string, string[]> arrays = new Dictionary<string, string[]>();
        static readonly Dictionary<string, string> colors = new Dictionary<string, string>();
        static readonly Dictionary<string, string> dimens = new Dictionary<string, string>();
        static readonly Dictionary<string, string> integers = new Dictionary<string, string>();
        /// <summary>
        /// Ids that a layout declares with @+id but the Resource class lacks are numbered from here
        /// (Load moves this above every Resource.Id value); Android's build gives every id a
        /// Resource field.
        /// </summary>
        static int nextId = 0x7f9f0000;

        internal static Assembly App { get; private set; }
        internal static string AppDir { get; private set; } = AppContext.BaseDirectory;
        internal static Type ResourceClass { get; private set; }
        internal static Type MainActivityType { get; private set; }
        internal static string PackageName { get; private set; } = "app";
        internal static string VersionName { get; private set; } = "1.0";
        internal static int VersionCode { get; private set; } = 1;
        internal static string Label { get; private set; }

        /// <summary>Reads everything for this app assembly (again when it is another one).</summary>
        internal static void Load(Assembly app)
        {
            lock (gate)
            {
                loaded = true;
                if (app == App) return;
                App = app;
                ids.Clear(); names.Clear(); strings.Clear(); arrays.Clear(); colors.Clear(); dimens.Clear(); integers.Clear();
                AppDir = string.IsNullOrEmpty(app.Location) ? AppContext.BaseDirectory : Path.GetDirectoryName(app.Location);
                Type[] types;
                try { types = app.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                MainActivityType = types.FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
                var ns = MainActivityType?.Namespace ?? app.GetName().Name;
                ResourceClass = types.Where(t => t.Name == "Resource" && t.IsClass && t.GetNestedTypes().Length > 0)
                    .OrderBy(t => t.Namespace == ns ? 0 : 1).FirstOrDefault();
                if (ResourceClass != null)
                    foreach (var nested in ResourceClass.GetNestedTypes())
                    {
                        var byName = ids[nested.Name] = new Dictionary<string, int>();
                        var byId = names[nested.Name] = new Dictionary<int, string>();
                        foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static))
                        {
                            if (f.FieldType != typeof(int)) continue;
                            var v = (int)f.GetValue(null);
                            byName[f.Name] = v;
                            if (!byId.ContainsKey(v)) byId[v] = f.Name;
                            if (nested.Name == "Id" && v >= nextId) nextId = v + 1;
                        }
                    }
                ReadValues();
                ReadManifest();
            }
        }

        /// <summary>Before Host.Start (a test of one helper, say), the app is the loaded assembly with a MainLauncher activity.</summary>
        static void EnsureLoaded()
        {
            if (loaded) return;
            lock (gate)
            {
                if (loaded) return;
                foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (a == typeof(AppResources).Assembly || a.IsDynamic) continue;
                    Type[] types;
                    try { types = a.GetTypes(); } catch { continue; }
                    if (types.Any(t => typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true))
                    {
                        Load(a);
                        return;
                    }
                }
                loaded = true;
            }
        }

        // Resource kinds as the Resource class names them, and their folders
        static string Folder(string kind)
        {
            switch (kind.ToLowerInvariant())
            {
                case "animation": return "anim";
                default: return kind.ToLowerInvariant();
            }
        }

        internal static string NameOf(string kind, int id)
        {
            EnsureLoaded();
            if (kind.Equals("id", StringComparison.OrdinalIgnoreCase) && FrameworkIds.TryGetValue(id, out var fw)) return fw;
            lock (gate) return names.TryGetValue(kind, out var m) && m.TryGetValue(id, out var n) ? n : null;
        }

        internal static int? IdOf(string kind, string name)
        {
            EnsureLoaded();
            lock (gate) return ids.TryGetValue(kind, out var m) && m.TryGetValue(name, out var v) ? v : (int?)null;
        }

        /// <summary>The id of an @+id/name in a layout: the app's Resource.Id value, or a new one kept for the name.</summary>
        internal static int IdFor(string name)
        {
            var known = IdOf("Id", name);
            if (known.HasValue) return known.Value;
            lock (gate)
            {
                if (!ids.TryGetValue("Id", out var byName)) { byName = ids["Id"] = new Dictionary<string, int>(); names["Id"] = new Dictionary<int, string>(); }
                var id = nextId++;
                byName[name] = id;
                names["Id"][id] = name;
                return id;
            }
        }

        /// <summary>(kind, name) of any resource id, for Resources.GetResourceName.</summary>
        internal static (string kind, string name) Lookup(int id)
        {
            EnsureLoaded();
            if (FrameworkIds.TryGetValue(id, out var fw)) return ("id", fw);
            lock (gate)
                foreach (var kv in names.OrderBy(k => k.Key == "Id" ? 0 : 1))
                    if (kv.Value.TryGetValue(id, out var n)) return (kv.Key, n);
            throw new Android.Content.Res.Resources.NotFoundException("Resource ID #0x" + id.ToString("x"));
        }

        internal static string FilePath(string kind, int id, string extension)
        {
            var name = NameOf(kind, id) ?? throw new Android.Content.Res.Resources.NotFoundException($"{kind} resource #0x{id:x}");
            return FileNamed(Folder(kind), name, extension)
                ?? throw new Android.Content.Res.Resources.NotFoundException($"Resources/{Folder(kind)}/{name}{extension} is missing beside the app");
        }

        /// <summary>Resources/folder/name.ext, matching the name without regard to case as the Android build does.</summary>
        internal static string FileNamed(string folder, string name, string extension)
        {
            var dir = Path.Combine(AppDir, "Resources", folder);
            var exact = Path.Combine(dir, name + extension);
            if (File.Exists(exact)) return exact;
            if (!Directory.Exists(dir)) return null;
            return Directory.GetFiles(dir).FirstOrDefault(f =>
                string.Equals(extension == null ? Path.GetFileNameWithoutExtension(f) : Path.GetFileName(f), name + extension, StringComparison.OrdinalIgnoreCase));
        }

        internal static string AssetPath(string name) => Path.Combine(AppDir, "Assets", name.Replace('/', Path.DirectorySeparatorChar));

        // ---- values --------------------------------------------------------------------------

        static void ReadValues()
        {
            // Only the unqualified values folder is read, so folders such as values-fa or
            // values-night are never used; Android picks among them by the device's configuration.
            var dir = Path.Combine(AppDir, "Resources", "values");
            if (!Directory.Exists(dir)) return;
            foreach (var file in Directory.GetFiles(dir, "*.xml").OrderBy(f => f))
            {
                XDocument doc;
                try { doc = XDocument.Load(file); } catch { continue; }
                foreach (var e in doc.Root.Elements())
                {
                    var name = (string)e.Attribute("name");
                    if (name == null) continue;
                    name = name.Replace('.', '_');
                    switch (e.Name.LocalName)
                    {
                        case "string": strings[name] = Unescape(e.Value); break;
                        case "string-array": case "array": case "integer-array": arrays[name] = e.Elements("item").Select(i => Unescape(i.Value)).ToArray(); break;
                        case "color": colors[name] = e.Value.Trim(); break;
                        case "dimen": dimens[name] = e.Value.Trim(); break;
                        case "integer": case "bool": integers[name] = e.Value.Trim(); break;
                    }
                }
            }
        }

        static string Unescape(string s)
        {
            s = s.Trim();
            if (s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"') s = s.Substring(1, s.Length - 2);
            return s.Replace("\\n", "\n").Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\@", "@").Replace("\\\\", "\\");
        }

        static string ValueName(string kind, int id) =>
            NameOf(kind, id) ?? throw new Android.Content.Res.Resources.NotFoundException($"{kind} resource #0x{id:x}");

        internal static string String(int id)
        {
            if (FrameworkStrings.TryGetValue(id, out var fw)) return fw;
            var name = ValueName("String", id);
            lock (gate)
                return strings.TryGetValue(name, out var v) ? Resolve(v)
                    : throw new Android.Content.Res.Resources.NotFoundException($"string '{name}' is not in Resources/values");
        }

        /// <summary>A layout attribute value: a literal, or @string/x, @array/x, @color/x resolved.</summary>
        internal static string Resolve(string value)
        {
            if (value == null || !value.StartsWith("@") || value.StartsWith("@+")) return value;
            var slash = value.IndexOf('/');
            if (slash < 0) return value;
            var kind = value.Substring(1, slash - 1);
            var name = value.Substring(slash + 1).Replace('.', '_');
            if (kind.StartsWith("android:"))
                return kind == "android:string" ? FrameworkStrings.Where(k => k.Value.Equals(name, StringComparison.OrdinalIgnoreCase)).Select(k => k.Value).FirstOrDefault() ?? name : value;
            lock (gate)
                switch (kind)
                {
                    case "string": return strings.TryGetValue(name, out var s) ? Resolve(s) : throw new Android.Content.Res.Resources.NotFoundException($"string '{name}' is not in Resources/values");
                    case "color": return colors.TryGetValue(name, out var c) ? Resolve(c) : value;
                    case "dimen": return dimens.TryGetValue(name, out var d) ? d : value;
                    case "integer": case "bool": return integers.TryGetValue(name, out var i) ? i : value;
                    default: return value;
                }
        }

        internal static string[] ResolveArray(string value)
        {
            if (value == null || !value.StartsWith("@array/")) return null;
            var name = value.Substring(7).Replace('.', '_');
            lock (gate)
                return arrays.TryGetValue(name, out var v) ? v.Select(Resolve).ToArray()
                    : throw new Android.Content.Res.Resources.NotFoundException($"array '{name}' is not in Resources/values");
        }

        // ---- manifest ------------------------------------------------------------------------

        static void ReadManifest()
        {
            PackageName = App?.GetName().Name ?? "app";
            var file = Path.Combine(AppDir, "Properties", "AndroidManifest.xml");
            if (!File.Exists(file)) return;
            var root = XDocument.Load(file).Root;
            PackageName = (string)root.Attribute("package") ?? PackageName;
            VersionName = (string)root.Attribute(AndroidNs + "versionName") ?? VersionName;
            VersionCode = int.TryParse((string)root.Attribute(AndroidNs + "versionCode"), out var vc) ? vc : VersionCode;
            var label = (string)root.Element("application")?.Attribute(AndroidNs + "label");
            Label = label == null ? null : Resolve(label);
        }

        // ---- the framework's own resources the app names (Android.Resource) ---------------------

        internal static readonly Dictionary<int, string> FrameworkIds = new Dictionary<int, string>
        {
            { Android.Resource.Id.Text1, "text1" }, { Android.Resource.Id.Text2, "text2" }, { Android.Resource.Id.Content, "content" },
            { Android.Resource.Id.Home, "home" }, { Android.Resource.Id.List, "list" }, { Android.Resource.Id.Title, "title" },
        };

        /// <summary>
        /// Only four framework strings, with fixed English text; Android's own strings are many
        /// more and are localized to the device language.
        /// </summary>
        internal static readonly Dictionary<int, string> FrameworkStrings = new Dictionary<int, string>
        {
            { Android.Resource.String.Ok, "OK" }, { Android.Resource.String.Cancel, "Cancel" },
            { Android.Resource.String.Yes, "Yes" }, { Android.Resource.String.No, "No" },
        };
    }
}
