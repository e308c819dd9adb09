// Stand-in for the SunnyUI control library (outside code that no package registry serves):
// its ini-file configuration base class, written from what IPICConfig calls (DataStruct.cs
// ConfigParam/VSParam). The file named by [ConfigFile] lies next to the program (application
// base directory); the public read/write properties and public fields of simple types
// (string, bool, numbers, DateTime, enums) are its keys, one "Name=Value" line each.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace Sunny.UI
{
    /// <summary>
    /// Maps a subclass's public read/write properties and non-readonly public fields of simple
    /// types to "Name=Value" lines in one section of an ini file in the application base directory;
    /// the file and section come from ConfigFileAttribute, or default to the type name plus ".ini"
    /// and the type name. Current lazily creates one shared instance under a lock. Load reads UTF-8
    /// lines, skips ';' and '#' lines and other sections, and parses with the invariant culture,
    /// keeping any value that fails to parse; with no file it only calls SetDefault. Save rewrites
    /// the whole file, turning line breaks in values into spaces.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ConfigFileAttribute : Attribute
    {
        public ConfigFileAttribute(string file, string section)
        {
            File = file;
            Section = section;
        }

        public string File { get; }
        public string Section { get; }
    }

    public abstract class IniConfig<T> where T : IniConfig<T>, new()
    {
        private static readonly object s_Lock = new object();
        private static T s_Current;

        // The one shared instance (created empty; callers Load it).
        public static T Current
        {
            get
            {
                lock (s_Lock) return s_Current ?? (s_Current = new T());
            }
        }

        public virtual void SetDefault() { }

        private static string FilePath(out string section)
        {
            ConfigFileAttribute a = (ConfigFileAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ConfigFileAttribute));
            string file = a != null && !string.IsNullOrEmpty(a.File) ? a.File : typeof(T).Name + ".ini";
            section = a != null && !string.IsNullOrEmpty(a.Section) ? a.Section : typeof(T).Name;
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
        }

        private static bool IsSimple(Type t)
        {
            return t == typeof(string) || t.IsEnum || t == typeof(DateTime) || t == typeof(decimal) || t.IsPrimitive && t != typeof(IntPtr) && t != typeof(UIntPtr);
        }

        // (name, type, getter, setter) of every key.
        private IEnumerable<Tuple<string, Type, Func<object>, Action<object>>> Keys()
        {
            foreach (PropertyInfo p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.GetSetMethod() != null && IsSimple(p.PropertyType))
                {
                    PropertyInfo pi = p;
                    yield return Tuple.Create<string, Type, Func<object>, Action<object>>(pi.Name, pi.PropertyType, () => pi.GetValue(this, null), v => pi.SetValue(this, v, null));
                }
            foreach (FieldInfo f in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                if (!f.IsInitOnly && IsSimple(f.FieldType))
                {
                    FieldInfo fi = f;
                    yield return Tuple.Create<string, Type, Func<object>, Action<object>>(fi.Name, fi.FieldType, () => fi.GetValue(this), v => fi.SetValue(this, v));
                }
        }

        private static string ToText(object v)
        {
            if (v == null) return "";
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            if (v is float) return ((float)v).ToString("R", CultureInfo.InvariantCulture);
            if (v is double) return ((double)v).ToString("R", CultureInfo.InvariantCulture);
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        private static object FromText(string s, Type t)
        {
            if (t == typeof(string)) return s;
            if (t.IsEnum) return Enum.Parse(t, s.Trim(), true);
            if (t == typeof(DateTime)) return DateTime.Parse(s.Trim(), CultureInfo.InvariantCulture);
            return Convert.ChangeType(s.Trim(), t, CultureInfo.InvariantCulture);
        }

        // Reads the file into the keys; a key missing from the file or unreadable keeps its value.
        // Without the file, SetDefault() sets the values.
        public void Load()
        {
            string section;
            string path = FilePath(out section);
            if (!File.Exists(path))
            {
                SetDefault();
                return;
            }

            Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string current = null;
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == ';' || line[0] == '#') continue;
                if (line[0] == '[' && line.EndsWith("]")) { current = line.Substring(1, line.Length - 2).Trim(); continue; }
                int eq = raw.IndexOf('=');
                if (eq <= 0 || !string.Equals(current, section, StringComparison.OrdinalIgnoreCase)) continue;
                values[raw.Substring(0, eq).Trim()] = raw.Substring(eq + 1);
            }

            foreach (var k in Keys())
            {
                string s;
                if (!values.TryGetValue(k.Item1, out s)) continue;
                try { k.Item4(FromText(s, k.Item2)); }
                catch (FormatException) { }
                catch (ArgumentException) { }
                catch (InvalidCastException) { }
                catch (OverflowException) { }
            }
        }

        // Writes every key to the file.
        public void Save()
        {
            string section;
            string path = FilePath(out section);
            StringBuilder sb = new StringBuilder();
            sb.Append('[').Append(section).Append(']').AppendLine();
            foreach (var k in Keys())
                sb.Append(k.Item1).Append('=').Append(ToText(k.Item3()).Replace("\r", "").Replace("\n", " ")).AppendLine();
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false));
        }
    }
}
