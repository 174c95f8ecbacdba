namespace RenlaTro.Common.SystemUtilities
{
    using System;

    using Microsoft.Win32;

    using RenlaTro.Common.Annotations;

    [UsedImplicitly]
    public class DeviceIdentifier : IDeviceIdentifier
    {
        private const string CryptographyKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Cryptography";

        /// <summary>
        /// The id Windows gives the machine at setup; the machine name where there is none.
        /// </summary>
        public string Identify()
        {
            return Registry.GetValue(CryptographyKey, "MachineGuid", null) as string ?? Environment.MachineName;
        }
    }
}
