/*
 * Reads one key's value from a section of an INI file.
 */
namespace RenlaTro.Common.FileUtilities
{
    public interface IIniFileReader
    {
        string ReadValue(string filePath, string section, string key);
    }
}
