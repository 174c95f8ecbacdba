/*
 * Backs a toolbar info panel with a single command. That command opens the web site for the user
 * key from the authentication service and then signals the view. Pressing Done joins the
 * configured site root and the user key into an address, hands it to the redirector, and raises
 * UserNotified.
 */
using System;
using RenlaTro.Common;
using RenlaTro.Common.Annotations;
using RenlaTro.Common.Extensions;
using RenlaTro.Common.WebSiteRedirector;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;
using RenlaTro.MMC.SyncAgent.Resources;
using RenlaTro.Wpf.Infrastructure;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels
{
    [UsedImplicitly]
    public class ToolBarInfoViewModel : ViewModelBase, IToolBarInfoViewModel
    {
        private readonly IWebSiteRedirector _webSiteRedirector;
        private readonly IAuthenticationService _authenticationService;
        private readonly IMmcFoundationConfigManager _mmcFoundationConfigManager;

        public event EventHandler UserNotified;

        public CommandViewModel DoneCommand { get; private set; }

        public ToolBarInfoViewModel(IAuthenticationService authenticationService, IWebSiteRedirector webSiteRedirector, IMmcFoundationConfigManager mmcFoundationConfigManager)
            : base(MmcResources.ToolBarInfoViewModelHeader)
        {
            _authenticationService = authenticationService;
            _webSiteRedirector = webSiteRedirector;
            _mmcFoundationConfigManager = mmcFoundationConfigManager;

            // The label is the resource string upper-cased, and LaunchMmc runs each time the
            // command executes.
            DoneCommand = new CommandViewModel(MmcResources.LaunchMMC.ToUpper(),
                new Microsoft.Practices.Prism.Commands.DelegateCommand(LaunchMmc));
        }

        private void LaunchMmc()
        {
            // With a site root of B and a user key of K, the address is B/#/userKey/K.
            _webSiteRedirector.Redirect(_mmcFoundationConfigManager.WebSiteUrl + "/#/userKey/" + _authenticationService.GetUserKey(), null);

            // The event is raised only after Redirect returns, so listeners get no notice when the
            // redirect throws.
            UserNotified.RaiseEvent(this);
        }
    }
}
