/*
 * Migration that adds an IsSynced boolean column to MediaFiles and marks every existing row as
 * already synced; Down removes the column.
 */
namespace RenlaTro.MMC.SyncAgent.Repositories.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [RenlaTro.Common.Annotations.UsedImplicitly]
    public sealed partial class AddIsSyncedToMediaFiles : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.MediaFiles", "IsSynced", c => c.Boolean());
            // Every existing media file is treated as synced, so the new flag applies only to rows
            // added from now on.
            Sql("UPDATE MediaFiles SET IsSynced='TRUE'");
        }
        
        public override void Down()
        {
            DropColumn("dbo.MediaFiles", "IsSynced");
        }
    }
}
