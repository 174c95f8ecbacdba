namespace RenlaTro.MMC.SyncAgent.Tests.Store
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;

    using Xunit;

    /// <summary>
    /// A test that opens an SQLite database: skipped where SQLite's native engine, shipped for x64 only, is missing.
    /// </summary>
    public sealed class StoreFactAttribute : FactAttribute
    {
        public StoreFactAttribute()
        {
            if (RuntimeInformation.ProcessArchitecture != Architecture.X64
                || !File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SQLite.Interop.dll")))
            {
                Skip = "SQLite's native engine (SQLite.Interop.dll) exists for x64 only; this is a "
                       + RuntimeInformation.ProcessArchitecture + " process without it.";
            }
        }
    }
}
