/*
 * Records where a user's media is synced from and where downloads go, tied to its user through
 * UserId and SynchronizationSourceOf. The source kind is stored as TypeInt and read as the enum by
 * casting. The custom-folders subclass adds the list of chosen folders.
 */
using System.Collections.Generic;
using RenlaTro.Common.Annotations;

namespace RenlaTro.MMC.SyncAgent.DomainModel.Entities
{
    public class SynchronizationSourceEntity
    {
        private int _userId;
        private int _typeInt;
        private MmcUser _synchronizationSourceOf;

        public int UserId
        {
            get
            {
                return _userId;
            }
            [UsedImplicitly]
            set
            {
                _userId = value;
            }
        }

        public int TypeInt
        {
            get
            {
                return _typeInt;
            }
            [UsedImplicitly]
            set
            {
                _typeInt = value;
            }
        }

        /// <summary>
        /// There is no range check: a TypeInt of 3 reads as CustomFolders, while 7 gives an
        /// undefined value.
        /// </summary>
        public SynchronizationSourceType Type
        {
            get
            {
                return (SynchronizationSourceType)TypeInt;
            }
            set
            {
                TypeInt = (int)value;
            }
        }

        public string DownloadFolderPath { get; set; }

        public MmcUser SynchronizationSourceOf
        {
            get
            {
                return _synchronizationSourceOf;
            }
            [UsedImplicitly]
            set
            {
                _synchronizationSourceOf = value;
            }
        }
    }

    /// <summary>
    /// These int values are what TypeInt holds, so renumbering them changes what stored numbers
    /// mean.
    /// </summary>
    public enum SynchronizationSourceType
    {
        Itunes = 0,
        Wmp = 1,
        MyMusicFolder = 2,
        CustomFolders = 3
    }

    /// <summary>
    /// Adds only the folder list and leaves Type unset, so Type stays Itunes (0) until
    /// CustomFolders is assigned.
    /// </summary>
    public class CustomFoldersSynchronizationSourceEntity : SynchronizationSourceEntity
    {
        public ICollection<SynchronizationFolder> SynchronizationFolders { get; set; }
    }
}
