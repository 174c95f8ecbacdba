/*
 * Names the fingerprint services; MediaFile stores the chosen one as its integer value.
 */
namespace RenlaTro.MMC.SyncAgent.DomainModel.Entities
{
    public enum FingerprintProvider
    {
        Gracenote = 0
    }
}
