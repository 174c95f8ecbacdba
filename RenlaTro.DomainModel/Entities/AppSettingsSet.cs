namespace RenlaTro.DomainModel.Entities
{
    /// <summary>
    /// Holds additional data on application configuration or on bundled user's local data.
    /// </summary>
    public abstract class AppSettingsSet
    {
        /// <summary>
        /// Determines whether app is required to start automatically on system start or on demand by the user. 
        /// </summary>
        public bool IsAppAutoStart { get; set; }  
        
        /// <summary>
        /// Determines whether the inital settings has been setted up. Normally happens
        /// on the first user launch and normally initial settings submitted on the Welcome page.
        /// 
        /// Although this flag can be overruled by subscriptions table state when user manually edits it's content.
        /// </summary>
        public bool IsSetupCompleted { get; set; }

        /// <summary>
        /// Determine's whether user ahs requested to show notifications. Can be turned on and off via settings page.
        /// </summary>
        public bool ShouldShowNotifications { get; set; }

        /// <summary>
        /// Timestamp of the last sync as a raw long; the unit and epoch are not fixed here, so
        /// every reader and writer must agree on the same one.
        /// </summary>
        public long LastSyncTimeStamp { get; set; }
    }
}
