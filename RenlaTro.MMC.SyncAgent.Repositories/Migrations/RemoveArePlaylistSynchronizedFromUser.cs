/*
 * Migration that drops the AppSettingsSet_ArePlaylistsSynchronized column from the User table;
 * Down re-adds it as a boolean column.
 */
namespace RenlaTro.MMC.SyncAgent.Repositories.Migrations
{
    using System;
    using System.Data.Entity.Migrations;

    [RenlaTro.Common.Annotations.UsedImplicitly]
    public sealed partial class RemoveArePlaylistSynchronizedFromUser : DbMigration
    {
        public override void Up()
        {
            DropColumn("dbo.User", "AppSettingsSet_ArePlaylistsSynchronized");
        }
        
        public override void Down()
        {
            // The column comes back without its earlier contents, because Up discarded the values
            // it held.
            AddColumn("dbo.User", "AppSettingsSet_ArePlaylistsSynchronized", c => c.Boolean());
        }
    }
}
