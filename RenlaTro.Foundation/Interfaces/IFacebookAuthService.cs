/*
 * Describes a two-step login: show AuthUri, then pass the landing Uri to Authenticate.
 */
using System;
using RenlaTro.Foundation.Authentication;

namespace RenlaTro.Foundation.Interfaces
{
    public interface IFacebookAuthService
    {
        Uri AuthUri { get; }
        FacebookAuthResponse Authenticate(Uri authUri);
    }
}
