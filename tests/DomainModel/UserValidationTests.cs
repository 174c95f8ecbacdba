/*
 * Checks the user validators. An internal user needs a well-formed email and a password, and each
 * failure is reported under its own error key with its resource message. A Facebook user needs
 * only an access token.
 */
namespace RenlaTro.MMC.SyncAgent.Tests.DomainModel
{
    using RenlaTro.DomainModel.Validators;
    using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
    using RenlaTro.Resources;
    using Xunit;

    public class UserValidationTests
    {
        [Fact]
        public void InternalUserWithEmptyFieldsReportsBothErrors()
        {
            var result = new MmcInternalUser().Validate();

            Assert.False(result.IsValid);
            // Both errors are reported at once, so validation does not stop at the first failure.
            Assert.Equal(GlobalResources.EmptyUserEmailError, result.Errors[UserValidatorErrorType.Email]);
            Assert.Equal(GlobalResources.EmptyPasswordError, result.Errors[UserValidatorErrorType.Password]);
        }

        [Fact]
        public void InternalUserWithMalformedEmailAndShortPasswordIsRejected()
        {
            var result = new MmcInternalUser { Email = "not-an-address", Password = "ab" }.Validate();

            Assert.Equal(GlobalResources.NotValidUserEmailError, result.Errors[UserValidatorErrorType.Email]);
            // "ab" (2 characters) fails and "abc" (3) passes in the next test, and the password
            // message names the 3.
            Assert.Contains("3", result.Errors[UserValidatorErrorType.Password]);
        }

        [Fact]
        public void InternalUserWithValidEmailAndPasswordIsValid()
        {
            Assert.True(new MmcInternalUser { Email = "someone@example.com", Password = "abc" }.Validate().IsValid);
        }

        [Fact]
        public void FacebookUserNeedsAnAccessToken()
        {
            Assert.True(new MmcFacebookUser().Validate().Errors.ContainsKey(UserValidatorErrorType.AccessToken));
            Assert.True(new MmcFacebookUser { AccessToken = "token" }.Validate().IsValid);
        }
    }
}
