namespace RenlaTro.MMC.SyncAgent.Tests.WebServices
{
    using System;
    using System.Diagnostics;
    using System.Threading;
    using RenlaTro.MMC.WebServices.UserProxy;
    using Xunit;

    [Collection("Account service")]
    public class UserServiceTests
    {
        private readonly AccountServiceFixture _service;

        public UserServiceTests(AccountServiceFixture service)
        {
            _service = service;
        }

        [Fact]
        public void RegisteredUserLogsInWithPasswordThenWithTheReturnedHashedPassword()
        {
            var client = _service.NewClient();
            var email = Guid.NewGuid().ToString("N") + "@example.com";

            // A token is requested before registering, the same order RegisterAndLogIn follows.
            Assert.False(string.IsNullOrEmpty(client.Users.GetToken()));
            var registration = client.Users.Register("Ann", "Lee", email, "secret", "secret", "sig", null, "", null, null, null, "device", null);
            var login = client.Users.LoginDesktop(email, "secret", null, "device", "sig");
            // A separate, signed-out client logs in with no password and only the hashedPassword
            // returned by the first login, so the hash alone works as a credential.
            var again = _service.NewClient().Users.LoginDesktop(email, null, login.hashedPassword, "device", "sig");

            Assert.Equal(generalResp.SUCCESS, registration.responseStatus);
            Assert.Equal("SUCCESS", login.responseStatus);
            Assert.Equal("Ann", login.firstName);
            Assert.Equal("Lee", login.lastName);
            Assert.False(string.IsNullOrEmpty(login.gracenoteUser));
            Assert.Equal("SUCCESS", again.responseStatus);
        }

        [Fact]
        public void RegisteringATakenEmailIsRefused()
        {
            var client = _service.NewClient();
            var email = _service.RegisterAndLogIn(client);

            // The same e-mail in upper case is expected to count as taken.
            var registration = client.Users.Register("Bo", "Ma", email.ToUpperInvariant(), "other", "other", "sig", null, "", null, null, null, "device", null);

            Assert.NotEqual(generalResp.SUCCESS, registration.responseStatus);
            Assert.Equal("USER_ALREADY_TAKEN", registration.responseText);
        }

        [Fact]
        public void LoginFailsWithAWrongPasswordOrAnUnknownUser()
        {
            var email = _service.RegisterAndLogIn(_service.NewClient());
            var client = _service.NewClient();

            var wrongPassword = client.Users.LoginDesktop(email, "wrong", null, "device", "sig");
            // A hash never issued by a login is expected to fail with the same reason as a wrong
            // password.
            var wrongHash = client.Users.LoginDesktop(email, null, "0123", "device", "sig");
            var unknown = client.Users.LoginDesktop("nobody@example.com", "secret", null, "device", "sig");

            Assert.Equal("FAILED", wrongPassword.responseStatus);
            Assert.Equal("WRONG_USERNAME_OR_PASSWORD", wrongPassword.reason);
            Assert.Equal("WRONG_USERNAME_OR_PASSWORD", wrongHash.reason);
            Assert.Equal("USER_DOES_NOT_EXIST", unknown.reason);
            // None of the failed logins may leave the client with a session.
            Assert.Equal("SESSION_INVALID", client.Users.GetUserDetails(loginSource.Desktop, false).responseStatus);
        }

        [Fact]
        public void SessionIsValidFromLoginUntilLogout()
        {
            var client = _service.NewClient();
            Assert.Equal("SESSION_INVALID", client.Users.GetUserDetails(loginSource.Desktop, false).responseStatus);
            // Without a session the user key request is expected not to answer OK.
            Assert.NotEqual(generalResp.OK, client.Users.GetUserKey().responseStatus);

            _service.RegisterAndLogIn(client);
            var details = client.Users.GetUserDetails(loginSource.Desktop, false);
            var key = client.Users.GetUserKey();
            // Only checks that a device status update runs in the session; its result is not read.
            client.Users.UpdateDeviceServiceStatus(deviceStatusType.SystemFinishScan, true, 3, true);

            Assert.NotEqual("SESSION_INVALID", details.responseStatus);
            Assert.Equal("Ann", details.firstName);
            Assert.Equal(generalResp.OK, key.responseStatus);
            Assert.False(string.IsNullOrEmpty(key.responseText));

            // LogoutAsync can return before the session ends, so the loop polls every 50 ms for up
            // to 10 seconds and the assertion after it fails if the session is still valid by
            // then.
            client.Users.LogoutAsync();
            var watch = Stopwatch.StartNew();
            while (client.Users.GetUserDetails(loginSource.Desktop, false).responseStatus != "SESSION_INVALID" && watch.Elapsed < TimeSpan.FromSeconds(10))
            {
                Thread.Sleep(50);
            }

            Assert.Equal("SESSION_INVALID", client.Users.GetUserDetails(loginSource.Desktop, false).responseStatus);
        }

        [Fact]
        public void FacebookLoginSignsInTheUserTheTokenBelongsTo()
        {
            var first = _service.NewClient();
            var second = _service.NewClient();
            var other = _service.NewClient();
            // A random token stands for one Facebook user; the test expects the same token to sign
            // two clients in as the same user and a different token as another.
            var token = Guid.NewGuid().ToString("N");

            Assert.Equal("SUCCESS", first.Users.LoginDesktopThroughFacebook(token, "", null, "device").responseStatus);
            second.Users.LoginDesktopThroughFacebook(token, "", null, "device");
            other.Users.LoginDesktopThroughFacebook(Guid.NewGuid().ToString("N"), "", null, "device");

            // Equal user keys are taken to mean both sessions belong to the same user.
            Assert.Equal(first.Users.GetUserKey().responseText, second.Users.GetUserKey().responseText);
            Assert.NotEqual(first.Users.GetUserKey().responseText, other.Users.GetUserKey().responseText);
        }
    }
}
