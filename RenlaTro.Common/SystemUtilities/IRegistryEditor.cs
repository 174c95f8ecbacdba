/*
 * Reads the values of the sub keys that match a pattern.
 */
namespace RenlaTro.Common.SystemUtilities
{
    using System.Collections.Generic;

    public interface IRegistryEditor
    {
        IEnumerable<string> SearchSubKeysValues(string keyPath, string subKeyPattern, string valueName);
    }
}
