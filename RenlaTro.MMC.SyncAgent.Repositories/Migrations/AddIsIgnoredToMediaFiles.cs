/*
 * Migration that adds an IsIgnored boolean column to the MediaFiles table and marks every existing
 * row as not ignored; Down drops the column again.
 */
namespace RenlaTro.MMC.SyncAgent.Repositories.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [RenlaTro.Common.Annotations.UsedImplicitly]
    public sealed partial class AddIsIgnoredToMediaFiles : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.MediaFiles", "IsIgnored", c => c.Boolean());
            // Rows that already exist get an explicit false here, rather than keeping whatever the
            // new column holds after it is added.
            Sql("UPDATE MediaFiles SET IsIgnored='FALSE'");
        }
        
        public override void Down()
        {
            DropColumn("dbo.MediaFiles", "IsIgnored");
        }
    }
}
