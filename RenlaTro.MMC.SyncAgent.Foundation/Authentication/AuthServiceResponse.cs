/*
 * Carries an authentication result: success flag, error message and the returned user.
 */
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;

namespace RenlaTro.MMC.SyncAgent.Foundation.Authentication
{
  public class AuthServiceResponse
  {
    public bool IsSuccessful { get; set; }

    public string ErrorMessage { get; set; }

    public MmcUser User { get; set; }
  }
}
