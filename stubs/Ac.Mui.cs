// Stand-in for Ac.Mui, the localization library. It reads the string table that a product
// assembly ships as the embedded resource "<assembly name>.Strings.resources" and falls back
// to the default text the caller gives.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        private static readonly Dictionary<Assembly, Dictionary<string, string>> Tables = new Dictionary<Assembly, Dictionary<string, string>>();

        /// <summary>Two-letter code of the user interface language.</summary>
        public static string Language { get; set; } = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        public static string GetString(string key) => GetString(key, null);

        public static string GetString(string key, string defaultValue)
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!assembly.IsDynamic && Table(assembly).TryGetValue(key ?? "", out var text)) return text;
            }
            return defaultValue;
        }

        /// <summary>Looks the key up in the given assembly's table only; the last three arguments are not used here.</summary>
        public static string GetString(Assembly assembly, string key, string defaultValue, object culture, bool option1, bool option2)
        {
            return Table(assembly).TryGetValue(key ?? "", out var text) ? text : defaultValue;
        }

        /// <summary>Sets the text of the container and of each control below it whose name has an entry.</summary>
        public static void SetControlsText(Control container)
        {
            var text = GetString(container.Name, null);
            if (text != null) container.Text = text;
            foreach (Control child in container.Controls) SetControlsText(child);
        }

        private static Dictionary<string, string> Table(Assembly assembly)
        {
            lock (Tables)
            {
                if (!Tables.TryGetValue(assembly, out var table))
                {
                    table = new Dictionary<string, string>();
                    var name = assembly.GetName().Name + ".Strings.resources";
                    if (assembly.GetManifestResourceNames().Contains(name))
                    {
                        using (var reader = new ResourceReader(assembly.GetManifestResourceStream(name)))
                        {
                            foreach (System.Collections.DictionaryEntry entry in reader) table[(string)entry.Key] = entry.Value as string;
                        }
                    }
                    Tables[assembly] = table;
                }
                return table;
            }
        }
    }
}
