/*
 * Builds a working synchronization source from a stored SynchronizationSourceEntity according to
 * its Type, handing each kind only the collaborators it needs. The factory holds one instance of
 * each dependency and passes those same instances to every source it creates. iTunes sources
 * receive the registry editor, Windows Media Player sources the configuration manager, and both
 * folder-based kinds the file-system searcher. Any other Type ends in an
 * ArgumentOutOfRangeException.
 */
using System;
using RenlaTro.Common.Annotations;
using RenlaTro.Common.Configuration;
using RenlaTro.Common.FileSystemUtilities;
using RenlaTro.Common.SystemUtilities;
using RenlaTro.Common.Logger;
using RenlaTro.MMC.MediaPlayers;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.Foundation.Interfaces;

namespace RenlaTro.MMC.SyncAgent.Foundation.SynchronizationSources
{
    /// <summary>
    /// A helper class to create synchronization sources.
    /// </summary>
    [UsedImplicitly]
    public class SynchronizationSourceFactory : ISynchronizationSourceFactory
    {
        #region Fields

        /// <summary>
        /// These fields are only passed on to the sources; the factory itself calls none of them.
        /// </summary>
        private readonly ILogger _logger;
        private readonly IFileSystemSearcher _fileSystemSearcher;
        private readonly IFileManager _fileManager;
        private readonly IITunesProxy _iTunesProxy;
        private readonly IWmpProxy _wmpProxy;
        private readonly IRegistryEditor _registryEditor;
        private readonly ICommonConfigManager _commonConfigManager;

        #endregion

        #region Constructors

        public SynchronizationSourceFactory(IFileSystemSearcher fileSystemSearcher, IFileManager fileManager, IITunesProxy iTunesProxy, IWmpProxy wmpProxy, 
                                            IRegistryEditor registryEditor, ICommonConfigManager commonConfigManager, ILogger logger)
        {
            _logger = logger;
            _fileSystemSearcher = fileSystemSearcher;
            _fileManager = fileManager;
            _iTunesProxy = iTunesProxy;
            _wmpProxy = wmpProxy;
            _registryEditor = registryEditor;
            _commonConfigManager = commonConfigManager;
        }

        #endregion

        #region ISynchronizationSourceFactory members

        /// <summary>
        /// Creates a synchronization source that corresponds to the specified
        /// <see cref="SynchronizationSourceEntity"/>.
        /// </summary>
        public ISynchronizationSource Create(SynchronizationSourceEntity synchronizationSource)
        {
            // Every case returns, so reaching the end of the switch means the Type matched none of
            // the four kinds.
            switch (synchronizationSource.Type)
            {
                case SynchronizationSourceType.Itunes:
                    return new ItunesSynchronizationSource(synchronizationSource, _iTunesProxy, _registryEditor, _fileManager, _logger);
                case SynchronizationSourceType.Wmp:
                    return new WmpSynchronizationSource(synchronizationSource, _wmpProxy, _fileManager, _commonConfigManager, _logger);
                case SynchronizationSourceType.MyMusicFolder:
                    return new FolderSynchronizationSource(synchronizationSource, _fileSystemSearcher, _fileManager, _logger);
                case SynchronizationSourceType.CustomFolders:
                    // A CustomFolders entity must be a CustomFoldersSynchronizationSourceEntity; a
                    // plain entity carrying this Type makes the cast throw InvalidCastException.
                    return new CompositeFolderSynchronizationSource((CustomFoldersSynchronizationSourceEntity)synchronizationSource, 
                        _fileSystemSearcher, _fileManager, _logger);
            }

            // The message includes the unmatched Type value.
            throw new ArgumentOutOfRangeException("synchronizationSource.SynchronizationSourceType",
                string.Format("Factory cannot create SynchronizationSource from the source of type \"{0}\"", synchronizationSource.Type));
        }
        #endregion
    }
}
