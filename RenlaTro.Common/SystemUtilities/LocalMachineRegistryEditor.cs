/*
 * Collects a named string value from each sub key of a local-machine registry key whose name
 * matches a wildcard pattern, with case ignored.
 */
namespace RenlaTro.Common.SystemUtilities
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    using Microsoft.Win32;

    using RenlaTro.Common.Annotations;

    [UsedImplicitly]
    public class LocalMachineRegistryEditor : IRegistryEditor
    {
        /// <summary>
        /// The string values named <paramref name="valueName"/> of the sub keys of <paramref name="keyPath"/>
        /// whose names match the wildcard <paramref name="subKeyPattern"/>; nothing when the key is missing.
        /// </summary>
        public IEnumerable<string> SearchSubKeysValues(string keyPath, string subKeyPattern, string valueName)
        {
            // The regex is built before the key is opened, so a bad pattern fails before any
            // registry access.
            var regex = new Regex(RegexHelper.WildcardToRegexPattern(subKeyPattern), RegexOptions.IgnoreCase);

            // OpenSubKey opens the key read-only and returns null when the key is missing.
            using (var key = Registry.LocalMachine.OpenSubKey(keyPath))
            {
                if (key == null)
                {
                    return Enumerable.Empty<string>();
                }

                var values = new List<string>();
                // Sub keys whose names do not match the pattern are skipped before they are
                // opened.
                foreach (var subKeyName in key.GetSubKeyNames().Where(n => regex.IsMatch(n)))
                {
                    using (var subKey = key.OpenSubKey(subKeyName))
                    {
                        // A sub key that cannot be opened counts as no value, and so does a value
                        // that is not a string, such as a DWORD.
                        var value = subKey == null ? null : subKey.GetValue(valueName) as string;
                        if (value != null)
                        {
                            values.Add(value);
                        }
                    }
                }

                // The list is filled before the key is disposed, so the caller never reads from a
                // closed key.
                return values;
            }
        }
    }
}
