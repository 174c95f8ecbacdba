/*
 * Reads one string value from a Windows INI file by calling the Win32 GetPrivateProfileString
 * function.
 */
namespace RenlaTro.Common.FileUtilities
{
    using System.Runtime.InteropServices;
    using System.Text;

    using RenlaTro.Common.Annotations;

    [UsedImplicitly]
    public class IniFileReader : IIniFileReader
    {
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        public string ReadValue(string filePath, string section, string key)
        {
            var retVal = new StringBuilder(255);
            // A missing section or key yields the empty default, and the 255-character buffer
            // truncates longer values.
            GetPrivateProfileString(section, key, string.Empty, retVal, 255, filePath);
            return retVal.ToString();
        }
    }
}
