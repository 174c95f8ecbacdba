/*
 * Represents a user who signs in with an email and a password, with AuthorizationCode reading and
 * writing the password. Validate collects every problem into one result instead of stopping at the
 * first one, so an email error and a password error can come back together.
 */
using System.Text.RegularExpressions;
using RenlaTro.DomainModel.Validators;
using RenlaTro.Resources;

namespace RenlaTro.MMC.SyncAgent.DomainModel.Entities
{
    public class MmcInternalUser : MmcUser
    {
        /// <summary>
        /// Passwords shorter than this fail validation: a two-character password fails, and a
        /// three-character one passes.
        /// </summary>
        private const int MinPasswordLength = 3;

        public string Password { get; set; }
        public bool IsHashedPassword { get; set; }

        public override string AuthorizationCode
        {
            get { return Password; }
            set { Password = value; }
        }

        public override UserValidationResult Validate()
        {
            var result = new UserValidationResult();
            if (string.IsNullOrEmpty(Email))
            {
                result.Errors.Add(UserValidatorErrorType.Email, GlobalResources.EmptyUserEmailError);
            }
                //Check user email to be valid email
            else
            {
                // Anchored at both ends, so text after a valid address does not match.
                const string strRegex = @"^[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?$";
                // A new compiled Regex is built on each Validate call; IgnoreCase lets upper-case
                // letters match the lower-case character classes.
                var rEmail = new Regex(strRegex, RegexOptions.IgnoreCase | RegexOptions.Compiled);

                if (!rEmail.IsMatch(Email))
                {
                    result.Errors.Add(UserValidatorErrorType.Email, GlobalResources.NotValidUserEmailError);
                }
            }

            // Checked separately from the email branch and whatever IsHashedPassword holds, so a
            // hashed value is length-checked as well.
            if (string.IsNullOrEmpty(Password))
            {
                result.Errors.Add(UserValidatorErrorType.Password, GlobalResources.EmptyPasswordError);
            }
            else if (Password.Length < MinPasswordLength)
            {
                // The minimum length is passed as the single format argument of the resource text.
                result.Errors.Add(UserValidatorErrorType.Password, string.Format(GlobalResources.NotValidPasswordError, MinPasswordLength));
            }

            return result;
        }
    }
}
