// Small working replacement for the maker's localization library (Ac.Mui): looks strings up in an
// assembly's embedded string resources for the current Language, falling back to a default.
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        public static string Language { get; set; } = "en";

        /// <summary>Looks the key up in the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue) =>
            Find(Assembly.GetCallingAssembly(), key) ?? defaultValue;

        /// <summary>The language, when given, overrides Language; this stand-in ignores the two flags.</summary>
        public static string GetString(Assembly assembly, string key, string defaultValue, string language,
            bool flag1, bool flag2) =>
            Find(assembly, key, language) ?? defaultValue;

        /// <summary>Formats the arguments into the found text, else into the default.</summary>
        public static string GetString(Assembly assembly, string key, object[] arguments, string defaultValue,
            string language, bool flag1, bool flag2)
        {
            var text = Find(assembly, key, language) ?? defaultValue;
            return text == null || arguments == null ? text : string.Format(text, arguments);
        }

        /// <summary>Sets each child control's Text, recursively, from the resource named as the control.</summary>
        public static void SetControlsText(Control container) => SetControlsText(container.GetType().Assembly, container);

        private static void SetControlsText(Assembly assembly, Control container)
        {
            foreach (Control control in container.Controls)
            {
                control.Text = Find(assembly, control.Name) ?? control.Text;
                SetControlsText(assembly, control);
            }
        }

        private static string Find(Assembly assembly, string key, string language = null)
        {
            if (assembly == null || string.IsNullOrEmpty(key))
                return null;
            var culture = new CultureInfo(language ?? Language);
            return Managers.GetOrAdd(assembly, ManagersOf)
                .Select(manager => manager.GetString(key, culture))
                .FirstOrDefault(text => text != null);
        }

        /// <summary>One resource manager per resource file, kept so its loaded strings are reused.</summary>
        private static readonly ConcurrentDictionary<Assembly, ResourceManager[]> Managers =
            new ConcurrentDictionary<Assembly, ResourceManager[]>();

        private static ResourceManager[] ManagersOf(Assembly assembly) =>
            assembly.GetManifestResourceNames()
                .Where(name => name.EndsWith(".resources"))
                .Select(name => new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly))
                .ToArray();
    }
}
