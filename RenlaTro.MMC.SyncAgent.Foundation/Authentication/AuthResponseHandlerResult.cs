/*
 * Carries whether a response handler succeeded and its error message on failure.
 */
namespace RenlaTro.MMC.SyncAgent.Foundation.Authentication
{
  public class AuthResponseHandlerResult
  {
    public bool IsSuccessful { get; set; }

    public string ErrorMessage { get; set; }
  }
}
