namespace RenlaTro.MMC.SyncAgent.Tests.Foundation
{
    using System;
    using System.Net;
    using System.Threading;

    using Microsoft.Practices.Unity;

    using RenlaTro.Foundation.Interfaces;
    using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
    using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
    using RenlaTro.MMC.SyncAgent.Resources;
    using RenlaTro.MMC.SyncAgent.Tests.Store;
    using RenlaTro.Resources;

    using Xunit;

    /// <summary>
    /// Tests in one collection share a single FoundationFixture and xUnit runs them one after
    /// another, which matters because they share one store file and one server.
    /// </summary>
    [Collection("Foundation")]
    public class AuthenticationTests
    {
        private readonly FoundationFixture _fixture;

        public AuthenticationTests(FoundationFixture fixture)
        {
            _fixture = fixture;
            // xUnit constructs the class once per test, so every test starts from an empty local
            // store.
            _fixture.NewStore();
        }

        [StoreFact]
        public void LogInStoresTheUserWithNamesHandleAndHashedPasswordThatLogsInAgain()
        {
            var email = _fixture.SignUp(_fixture.Start()).Email;
            // Deleting the store after sign-up means the login below cannot find the user locally,
            // so the names Ann and Lee must come from the account service.
            _fixture.NewStore();
            var program = _fixture.Start();

            var response = program.Resolve<IAuthenticationService>().LogIn(new MmcInternalUser { Email = email, Password = "secret" });
            // LogIn only returns the user, and SetCurrentUser is what puts it in the store for the
            // restart below to read.
            program.Resolve<IUserSettingsService>().SetCurrentUser(response.User);

            Assert.True(response.IsSuccessful);
            // A fresh container reads the current user from the store, proving that it outlived
            // the program that logged in.
            var restarted = _fixture.Start();
            var stored = Assert.IsType<MmcInternalUser>(restarted.Resolve<IUserSettingsService>().CurrentUser);
            Assert.Equal(email, stored.Email);
            Assert.Equal("Ann", stored.FirstName);
            Assert.Equal("Lee", stored.Surname);
            Assert.False(string.IsNullOrEmpty(stored.FingerprintHandle));
            Assert.True(stored.IsHashedPassword);
            Assert.NotEqual("secret", stored.Password);
            // The stored user, whose password is now a hash, must still log in, so a saved login
            // works after a restart.
            Assert.True(restarted.Resolve<IAuthenticationService>().LogIn(stored).IsSuccessful);
        }

        [StoreFact]
        public void WrongPasswordUnknownUserAndInvalidUserGetTheirMessages()
        {
            var email = _fixture.SignUp(_fixture.Start()).Email;
            var program = _fixture.Start();
            var authentication = program.Resolve<IAuthenticationService>();

            var invalid = authentication.LogIn(new MmcInternalUser { Email = "not an e-mail", Password = "secret" });
            // The count is read before the other logins, so a count of 0 shows that the malformed
            // user's attempt set no cookie.
            var cookiesAfterInvalid = program.Resolve<CookieContainer>().Count;
            var wrongPassword = authentication.LogIn(new MmcInternalUser { Email = email, Password = "wrong" });
            var unknown = authentication.LogIn(new MmcInternalUser { Email = "nobody" + email, Password = "secret" });

            Assert.False(invalid.IsSuccessful);
            Assert.Equal(GlobalResources.AuthenticationError, invalid.ErrorMessage);
            Assert.Equal(0, cookiesAfterInvalid);
            Assert.False(wrongPassword.IsSuccessful);
            Assert.Equal(GlobalResources.AuthenticationError, wrongPassword.ErrorMessage);
            Assert.False(unknown.IsSuccessful);
            // A wrong password gets the same general error as a malformed user, while an unknown
            // email gets its own message.
            Assert.Equal(MmcResources.UserDoesNotExist, unknown.ErrorMessage);
        }

        [StoreFact]
        public void SignUpLogsInAndATakenEmailIsRefused()
        {
            var user = _fixture.SignUp(_fixture.Start());
            var program = _fixture.Start();

            var again = program.Resolve<IAuthenticationService>().RegisterAsync(new MmcInternalUser { Email = user.Email, Password = "other", FirstName = "Bob", Surname = "Ray" }).Result;

            // SignUp returns the same object it passed to RegisterAsync, so registration itself
            // hashed this user's password and set its handle.
            Assert.True(user.IsHashedPassword);
            Assert.False(string.IsNullOrEmpty(user.FingerprintHandle));
            Assert.False(again.IsSuccessful);
            // Registering an email that is already taken is refused with UserAlreadyExists.
            Assert.Equal(GlobalResources.UserAlreadyExists, again.ErrorMessage);
        }

        [StoreFact]
        public void FacebookRedirectGivesATokenThatLogsIn()
        {
            var program = _fixture.Start();
            var facebook = program.Resolve<IFacebookAuthService>();

            // Authenticate takes the login_success redirect with the token in its fragment, and
            // the Email and AccessToken it returns are then used to log in as a Facebook user. The
            // GUID makes each token different.
            var authenticated = facebook.Authenticate(new Uri("https://www.facebook.com/connect/login_success.html#access_token=token-" + Guid.NewGuid().ToString("N") + "&expires_in=0"));
            var response = program.Resolve<IAuthenticationService>().LogIn(new MmcFacebookUser { Email = authenticated.Email, AccessToken = authenticated.AccessToken });

            Assert.True(authenticated.IsSuccessful);
            Assert.True(response.IsSuccessful, response.ErrorMessage);
            Assert.False(string.IsNullOrEmpty(response.User.FingerprintHandle));
            Assert.True(program.Resolve<IAuthenticationService>().IsUserLoggedIn);
        }

        [StoreFact]
        public void UserKeyWhileLoggedInAndLogOutEndsTheSession()
        {
            var program = _fixture.Start();
            _fixture.SignUp(program);
            var authentication = program.Resolve<IAuthenticationService>();
            var loggedOut = false;
            // The handler is added before LogOut so that the event cannot be missed.
            authentication.UserLoggedOut += (sender, e) => loggedOut = true;

            var wasLoggedIn = authentication.IsUserLoggedIn;
            var userKey = authentication.GetUserKey();
            authentication.LogOut();
            var isLoggedIn = true;
            // The session may end after LogOut returns, so the test polls every 100 ms, up to 50
            // times (about 5 seconds).
            for (var i = 0; i < 50 && isLoggedIn; i++)
            {
                Thread.Sleep(100);
                isLoggedIn = authentication.IsUserLoggedIn;
            }

            Assert.True(wasLoggedIn);
            Assert.False(string.IsNullOrEmpty(userKey));
            Assert.True(loggedOut);
            Assert.False(isLoggedIn);
            // Once logged out, GetUserKey gives an empty string rather than null.
            Assert.Equal(string.Empty, authentication.GetUserKey());
        }
    }
}
