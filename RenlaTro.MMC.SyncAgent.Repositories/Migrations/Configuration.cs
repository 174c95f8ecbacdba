/*
 * Migrations configuration for MmcDbContext.
 */
namespace RenlaTro.MMC.SyncAgent.Repositories.Migrations
{
    using System.Data.Entity;
    using System.Data.Entity.Migrations;

    internal sealed class Configuration : DbMigrationsConfiguration<MmcDbContext>
    {
        public Configuration()
        {
            // Schema changes are applied only through explicit migration classes.
            AutomaticMigrationsEnabled = false;
        }
    }
}
