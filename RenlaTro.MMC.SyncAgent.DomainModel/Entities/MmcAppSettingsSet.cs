/*
 * Adds an auto-sync flag to the shared application settings set.
 */
using RenlaTro.DomainModel.Entities;

namespace RenlaTro.MMC.SyncAgent.DomainModel.Entities
{
    public class MmcAppSettingsSet : AppSettingsSet
    {
        public bool IsAppAutoSync { get; set; }
    }
}
