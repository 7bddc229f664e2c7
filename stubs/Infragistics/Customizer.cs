// Stand-in for the Infragistics WPF grid: keeps the strings that replace the grid's captions.
using System.Collections.Generic;

namespace Infragistics.Windows.Resources
{
    /// <summary>
    /// Keeps customized captions by resource name for the grid to show.
    /// </summary>
    public static class Customizer
    {
        private static readonly Dictionary<string, string> strings = new Dictionary<string, string>();

        /// <summary>
        /// Replaces the caption kept under the given name.
        /// </summary>
        public static void SetCustomizedString(string name, string value)
        {
            strings[name] = value;
        }

        /// <summary>
        /// Returns the caption kept under the given name, else the given default.
        /// </summary>
        internal static string GetCustomizedString(string name, string defaultValue)
        {
            string value;
            return strings.TryGetValue(name, out value) ? value : defaultValue;
        }
    }
}
