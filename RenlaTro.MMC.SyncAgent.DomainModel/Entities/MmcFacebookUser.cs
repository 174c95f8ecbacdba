/*
 * Represents a user who signs in with a Facebook access token, which the base AuthorizationCode
 * reads and writes directly.
 */
using RenlaTro.DomainModel.Validators;

namespace RenlaTro.MMC.SyncAgent.DomainModel.Entities
{
    public class MmcFacebookUser : MmcUser
    {
        public string AccessToken { get; set; }

        public override string AuthorizationCode
        {
            get { return AccessToken; }
            set { AccessToken = value; }
        }

        /// <summary>
        /// Checks only the token: a null or empty token gives one AccessToken error, and otherwise
        /// the result has no errors.
        /// </summary>
        public override UserValidationResult Validate()
        {
            var result = new UserValidationResult();
            if (string.IsNullOrEmpty(AccessToken))
            {
                result.Errors.Add(UserValidatorErrorType.AccessToken, "AccessToken cannot be null or empty.");
            }

            return result;
        }
    }
}
