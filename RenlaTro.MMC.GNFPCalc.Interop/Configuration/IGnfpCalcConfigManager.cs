/*
 * Exposes the three settings strings that head the calculator's argument list.
 */
namespace RenlaTro.MMC.GNFPCalc.Interop.Configuration
{
    public interface IGnfpCalcConfigManager
    {
        string ClientId { get; }
        string ClientTag { get; }
        string LicenseString { get; }
    }
}
