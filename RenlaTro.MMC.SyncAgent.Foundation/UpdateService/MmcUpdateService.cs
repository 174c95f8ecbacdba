namespace RenlaTro.MMC.SyncAgent.Foundation.UpdateService
{
    using RenlaTro.Common;
    using RenlaTro.Common.Annotations;
    using RenlaTro.Common.ApplicationUpdater;
    using RenlaTro.Common.Configuration;
    using RenlaTro.Common.MessageBoxes;
    using RenlaTro.Common.ThreadUtilities;
    using RenlaTro.MMC.SyncAgent.Resources;

    /// <summary>
    /// Class for updating the Sync Agent application
    /// </summary>
    [UsedImplicitly]
    public class MmcUpdateService : ApplicationUpdateService
    {
        #region Properties

        /// <inheritdoc/>
        protected override string ApplicationName
        {
            // The name is read from the resource class on every access rather than stored in a
            // field, so the base update service always gets whatever value those resources give at
            // the moment it asks.
            get { return MmcResources.ApplicationName; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MmcUpdateService" /> class.
        /// </summary>
        /// <param name="applicationUpdater">The application updater.</param>
        /// <param name="applicationCloser">The application closer.</param>
        /// <param name="timer">The timer.</param>
        /// <param name="messageBoxManager">The message box manager.</param>
        /// <param name="commonConfigManager">The Common Config Manager.</param>
        public MmcUpdateService(
            IApplicationUpdater applicationUpdater,
            IApplicationCloser applicationCloser,
            ITimer timer,
            IMessageBoxManager messageBoxManager,
            ICommonConfigManager commonConfigManager)
            : base(applicationUpdater, applicationCloser, timer, messageBoxManager, commonConfigManager)
        {
        }

        #endregion
    }
}
