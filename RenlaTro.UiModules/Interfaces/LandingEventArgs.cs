namespace RenlaTro.UiModules.Interfaces
{
    using System;

    /// <summary>
    /// What the user chose on the landing page.
    /// </summary>
    public enum LandingAction
    {
        Login,
        SignUp,
        GuestLogin
    }

    public class LandingEventArgs : EventArgs
    {
        public LandingAction LandingAction { get; set; }
    }
}
