/*
 * Supplies the About view with a version line and a Done command. The base display name is the
 * rights-reserved text formatted with the current year. Done does nothing but raise
 * AboutViewShown, so whoever listens decides what closing the view means.
 */
using System;
using RenlaTro.Common.Extensions;
using RenlaTro.Common.SystemUtilities;
using RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces;
using RenlaTro.Wpf.Infrastructure;
using RenlaTro.Resources;
using Microsoft.Practices.Prism.Commands;
using RenlaTro.MMC.SyncAgent.Resources;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.ViewModels
{
    public class AboutViewModel : ViewModelBase, IAboutViewModel
    {
        private readonly IEnvironmentInfoService _environmentInfoService;

        public string DesktopClientVersion
        {
            get
            {
                // Built on every read: the localized label and the running application's version,
                // separated by one space.
                return string.Format("{0} {1}", GlobalResources.AppVersion, _environmentInfoService.ApplicationVersion);
            }
        }

        public CommandViewModel DoneCommand { get; private set; }

        public event EventHandler AboutViewShown;
       
        public AboutViewModel(IEnvironmentInfoService environmentInfoService)
            : base(string.Format(GlobalResources.AllRightsReserved, DateTime.Now.Year))
        {
            _environmentInfoService = environmentInfoService;

            DoneCommand = new CommandViewModel(MmcResources.Done, new DelegateCommand(() => 
            {
                // The event carries no data; the sender is this view model.
                AboutViewShown.RaiseEvent(this); 
            }));
        }
    }
}
