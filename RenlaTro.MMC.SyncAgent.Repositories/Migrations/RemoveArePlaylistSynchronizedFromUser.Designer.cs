namespace RenlaTro.MMC.SyncAgent.Repositories.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;

    [GeneratedCode("EntityFramework.Migrations", "6.0.0-0")]
    public sealed partial class RemoveArePlaylistSynchronizedFromUser : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(RemoveArePlaylistSynchronizedFromUser));
        
        string IMigrationMetadata.Id
        {
            get { return "201406301117178_RemoveArePlaylistSynchronizedFromUser"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
