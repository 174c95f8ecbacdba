/*
 * Holds one folder path for a custom-folders sync source, which lists these folders in
 * SynchronizationFolders.
 */
using RenlaTro.Common.Annotations;

namespace RenlaTro.MMC.SyncAgent.DomainModel.Entities
{
    public class SynchronizationFolder
    {
        [UsedImplicitly]
        public int Id { get; set; }

        public string Path { get; set; }

        [UsedImplicitly]
        public int CustomFoldersSynchronizationSourceEntityUserId { get; set; }
    }
}
