/*
 * Turns starting the program at Windows logon on or off through the current user's Run registry
 * key.
 */
namespace RenlaTro.Common.SystemUtilities
{
    using System.Reflection;

    using Microsoft.Win32;

    using RenlaTro.Common.Annotations;

    [UsedImplicitly]
    public class AutoRunner : IAutoRunner
    {
        /// <summary>
        /// Path under HKEY_CURRENT_USER whose values Windows runs at logon.
        /// </summary>
        private const string RunKeyPath = @"Software\Microsoft\Windows\CurrentVersion\Run";

        /// <summary>
        /// Adds the running program to the current user's start-up programs, or takes it out.
        /// </summary>
        public void ConfigureAutoRun(bool isAutoRun)
        {
            var entryAssembly = Assembly.GetEntryAssembly();
            // The entry assembly's simple name is the value name, so each program has one entry
            // that it both sets and removes.
            var valueName = entryAssembly.GetName().Name;

            using (var runKey = Registry.CurrentUser.CreateSubKey(RunKeyPath))
            {
                if (isAutoRun)
                {
                    // The path is quoted so that a location containing spaces is run as one
                    // command.
                    runKey.SetValue(valueName, string.Format("\"{0}\"", entryAssembly.Location));
                }
                else
                {
                    // Passing false makes deletion quiet when the value does not exist.
                    runKey.DeleteValue(valueName, false);
                }
            }
        }
    }
}
