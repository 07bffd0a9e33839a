using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Looks strings up in the embedded string resources (.resources) of assemblies.
    /// </summary>
    public static class Localization
    {
        private const string ResourcesExtension = ".resources";

        private static readonly ConcurrentDictionary<(Assembly Assembly, bool IgnoreCase), ResourceManager[]> Managers =
            new ConcurrentDictionary<(Assembly Assembly, bool IgnoreCase), ResourceManager[]>();

        /// <summary>
        /// The string mlCode has in the assembly's resources for the culture (the current UI culture
        /// when null), else defaultValue, or an exception when throwIfMissing is set.
        /// </summary>
        public static string GetString(Assembly assembly, string mlCode, string defaultValue, CultureInfo culture, bool ignoreCase, bool throwIfMissing)
        {
            var value = FindString(assembly, mlCode, culture, ignoreCase);
            if (value == null && throwIfMissing)
                throw new MissingManifestResourceException("No string for " + mlCode + " in " + assembly.GetName().Name + ".");

            return value ?? defaultValue;
        }

        /// <summary>
        /// The string the key has in the resources of the first loaded assembly holding it, else
        /// defaultValue.
        /// </summary>
        public static string GetString(string key, string defaultValue)
        {
            return AppDomain.CurrentDomain.GetAssemblies()
                .Where(assembly => !assembly.IsDynamic)
                .Select(assembly => FindString(assembly, key, null, false))
                .FirstOrDefault(value => value != null) ?? defaultValue;
        }

        /// <summary>
        /// Gives every control inside the container, at any depth, the string its name has in the
        /// container's assembly; controls without one keep their text.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container, container.GetType().Assembly);
        }

        private static void SetControlsText(Control container, Assembly assembly)
        {
            foreach (Control control in container.Controls)
            {
                control.Text = GetString(assembly, control.Name, control.Text, null, false, false);
                SetControlsText(control, assembly);
            }
        }

        private static string FindString(Assembly assembly, string name, CultureInfo culture, bool ignoreCase)
        {
            if (string.IsNullOrEmpty(name))
                return null;

            return ManagersOf(assembly, ignoreCase).Select(manager => manager.GetObject(name, culture)).OfType<string>().FirstOrDefault();
        }

        /// <summary>
        /// One resource manager per string table of the assembly, made on first use and kept, so
        /// each table is read once.
        /// </summary>
        private static ResourceManager[] ManagersOf(Assembly assembly, bool ignoreCase)
        {
            return Managers.GetOrAdd((assembly, ignoreCase), key => key.Assembly.GetManifestResourceNames()
                .Where(n => n.EndsWith(ResourcesExtension))
                .Select(n => new ResourceManager(n.Substring(0, n.Length - ResourcesExtension.Length), key.Assembly) { IgnoreCase = key.IgnoreCase })
                .ToArray());
        }
    }
}
