/*
 * Tests for the sign-in screens: a Facebook sign-in run through a scripted view that hands
 * addresses to the view model's callback, and a login form whose field errors are read through
 * IDataErrorInfo. SignInWithFacebook builds the view model on the real auth service and
 * configuration, calls Authenticate and returns the LoginCompleted arguments it captured, or null
 * if the event was not raised during that call.
 */
namespace RenlaTro.MMC.SyncAgent.Tests.UiModules
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Facebook;
    using RenlaTro.DomainModel.Entities;
    using RenlaTro.Foundation.Authentication;
    using RenlaTro.Foundation.Configuration;
    using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
    using RenlaTro.Resources;
    using RenlaTro.UiModules.Interfaces;
    using RenlaTro.UiModules.ViewModels.Authentication;
    using Xunit;

    public class SignInFormTests
    {
        /// <summary>
        /// Stands in for the browser window: reaches the given addresses in turn until one closes it.
        /// </summary>
        private class BrowsingView : IFacebookAuthView
        {
            /// <summary>
            /// Addresses offered to the callback after the auth URI, in the order given.
            /// </summary>
            private readonly string[] _redirects;

            public BrowsingView(params string[] redirects)
            {
                _redirects = redirects;
            }

            public List<Uri> Reached { get; } = new List<Uri>();

            /// <summary>
            /// Records each address before offering it, starting with authUri, and stops at the
            /// first one the callback accepts; if none is accepted it returns after the last, as a
            /// window the user closed would.
            /// </summary>
            public void ShowDialog(Uri authUri, Func<Uri, bool> addressReached)
            {
                Reached.Add(authUri);
                if (addressReached(authUri))
                    return;
                foreach (var redirect in _redirects)
                {
                    Reached.Add(new Uri(redirect));
                    if (addressReached(new Uri(redirect)))
                        return;
                }
            }
        }

        private class LoginForm : LoginViewModel
        {
            public LoginForm() : base("Login")
            {
            }

            /// <summary>
            /// Builds the user from the form fields, carrying the password field as
            /// AuthorizationCode.
            /// </summary>
            protected override User CurrentUser
            {
                get { return new MmcInternalUser { Email = Email, AuthorizationCode = Password }; }
            }

            /// <summary>
            /// Exposes the protected Validate so the test can trigger validation as a submit would.
            /// </summary>
            public void Submit()
            {
                Validate();
            }
        }

        private static FacebookAuthCompletedEventArgs SignInWithFacebook(BrowsingView view)
        {
            // The factory returns the same view on every call, so Reached gathers every address
            // this sign-in offered.
            var viewModel = new FacebookAuthViewModel(new FacebookAuthService(new FacebookOAuthClient(), new FoundationConfigManager()), () => view);
            FacebookAuthCompletedEventArgs completed = null;
            viewModel.LoginCompleted += (sender, e) =>
            {
                Assert.Same(viewModel, sender);
                completed = e;
            };
            // completed is only set if LoginCompleted is raised before Authenticate returns;
            // otherwise null comes back and the caller's first property read throws.
            viewModel.Authenticate();
            return completed;
        }

        [Fact]
        public void FacebookSignInEndsWithTheTokenOrFailsWhenDeniedAndClosed()
        {
            // The first redirect carries the token in the fragment and ends the dialog, so the
            // second is never offered: Reached holds the auth URI plus one redirect, a count of 2.
            var view = new BrowsingView("http://localhost/connect/login_success.html#access_token=token-1&expires_in=0",
                                        "http://localhost/never-reached");
            var signedIn = SignInWithFacebook(view);

            Assert.Contains("client_id=" + new FoundationConfigManager().FacebookApplicationId, view.Reached[0].Query);
            Assert.Equal(2, view.Reached.Count);
            Assert.True(signedIn.IsSuccessful);
            Assert.Equal("token-1", signedIn.AccessToken);
            Assert.False(string.IsNullOrEmpty(signedIn.Email));

            // The denial arrives as query parameters with no token, and the test expects a failed
            // result with a null AccessToken.
            var denied = SignInWithFacebook(new BrowsingView("http://localhost/connect/login_success.html?error=access_denied&error_reason=user_denied"));

            Assert.False(denied.IsSuccessful);
            Assert.Null(denied.AccessToken);
        }

        [Fact]
        public void LoginFormReportsFieldErrorsAndAnEditClearsOnlyItsOwn()
        {
            // Both fields start invalid: the e-mail has no domain and the password has two
            // characters.
            var form = new LoginForm { Email = "someone@", Password = "ab" };
            var changed = new List<string>();
            form.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            var errors = (IDataErrorInfo)form;

            form.Submit();

            Assert.Equal(GlobalResources.NotValidUserEmailError, errors["Email"]);
            // The password error is expected to mention 3, the length that "abc" later meets.
            Assert.Contains("3", errors["Password"]);
            Assert.Contains("Email", changed);

            // Editing the e-mail is expected to clear only its own error; the password error stays
            // until the next Submit.
            form.Email = "someone@example.com";

            Assert.Null(errors["Email"]);
            Assert.NotNull(errors["Password"]);

            form.Password = "abc";
            form.Submit();

            // With both fields valid, a second Submit leaves no errors at all.
            Assert.Empty(form.ValidationErrors);
        }
    }
}
