using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.IO;
using RenlaTro.Common;
using RenlaTro.Common.Annotations;
using RenlaTro.Common.Configuration;
using RenlaTro.Common.SystemUtilities;
using RenlaTro.MMC.SyncAgent.DomainModel.Entities;
using RenlaTro.MMC.SyncAgent.Repositories.Migrations;
using RenlaTro.Repositories.Interfaces;

namespace RenlaTro.MMC.SyncAgent.Repositories
{
    /// <summary>
    /// The entity framework context of Mmc database.
    /// </summary>
    public class MmcDbContext : DbContext, IDbContext
    {
        /// <summary>
        /// The database name.
        /// </summary>
        private const string DatabaseName = "SyncAgent";

        /// <summary>
        /// Initializes static members of the <see cref="MmcDbContext"/> class.
        /// </summary>
        static MmcDbContext()
        {
            // Use the SqlCE 4.0 platform  
            Database.DefaultConnectionFactory = new SqlCeConnectionFactory("System.Data.SqlServerCe.4.0");

            // Automatically migrate the database
            Database.SetInitializer(new MigrateDatabaseToLatestVersion<MmcDbContext, Configuration>());
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MmcDbContext"/> class.
        /// </summary>
        public MmcDbContext()
            : this(new EnvironmentInfoService(new CommonConfigManager()))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MmcDbContext"/> class.
        /// </summary>
        /// <param name="environmentInfoService">The environment information service.</param>
        public MmcDbContext(IEnvironmentInfoService environmentInfoService)
            : base(string.Format("Data Source={0}.sdf", Path.Combine(environmentInfoService.ApplicationDirectory, DatabaseName)))
        {
        }

        /// <summary>
        /// Gets or sets the related users table.
        /// </summary>
        [UsedImplicitly]
        public DbSet<MmcUser> Users { get; set; }

        /// <summary>
        /// Gets or sets the related media files table.
        /// </summary>
        [UsedImplicitly]
        public DbSet<MediaFile> MediaFiles { get; set; }

        /// <summary>
        /// Returns a set for access to entities of the given type.
        /// </summary>
        /// <typeparam name="T">The entity type.</typeparam>
        /// <returns>The set of entities.</returns>
        DbSet<T> IDbContext.Set<T>()
        {
            // The explicit interface implementation hands callers the context's own DbSet, so
            // queries and changes through IDbContext are tracked by this same context and saved
            // together with the Users and MediaFiles sets.
            return base.Set<T>();
        }

        /// <summary>
        /// Gets the entry of the given entity.
        /// </summary>
        /// <typeparam name="T">The entity type.</typeparam>
        /// <param name="entity">The entity.</param>
        /// <returns>The entry of the entity.</returns>
        DbEntityEntry<T> IDbContext.Entry<T>(T entity)
        {
            // Returns the change-tracking entry for the entity from this context, letting callers
            // set its state, such as marking a detached entity as modified, before saving; an
            // entity not yet tracked is attached by the call.
            return base.Entry(entity);
        }

        /// <summary>
        /// This method is called when the model for a derived context has been initialized, but
        ///             before the model has been locked down and used to initialize the context.  The default
        ///             implementation of this method does nothing, but it can be overridden in a derived class
        ///             such that the model can be further configured before it is locked down.
        /// </summary>
        /// <param name="modelBuilder">The builder that defines the model for the context being created.</param>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // setup the name of users' table
            modelBuilder.Entity<MmcUser>().ToTable("User");

            // setup the name of syncsources' table
            modelBuilder.Entity<SynchronizationSourceEntity>().ToTable("SynchronizationSources");

            // setup the name of the synchronization source entity's type column
            modelBuilder.Entity<SynchronizationSourceEntity>().Property(p => p.TypeInt).HasColumnName("Type");

            // the type is stored only through TypeInt
            modelBuilder.Entity<SynchronizationSourceEntity>().Ignore(p => p.Type);

            // setup the usersources' primary key
            modelBuilder.Entity<SynchronizationSourceEntity>().HasKey(s => s.UserId);

            // setup the one-optional-to-one-required mapping between users and syncsources
            modelBuilder.Entity<SynchronizationSourceEntity>().HasRequired(s => s.SynchronizationSourceOf).WithOptional(u => u.SynchronizationSource);

            // set the correct column for media files
            modelBuilder.Entity<MediaFile>().Property(p => p.FingerprintProviderInt).HasColumnName("Provider");

            // the provider is stored only through FingerprintProviderInt
            modelBuilder.Entity<MediaFile>().Ignore(p => p.FingerprintProvider);

            // set the composite primary key for UserMediaFile
            modelBuilder.Entity<UserMediaFile>().HasKey(umf => new { umf.UserId, umf.MediaFileId });

            // set the composite primary key for UserMediaPlaylist
            modelBuilder.Entity<UserMediaPlaylist>().HasKey(ump => new { ump.UserId, ump.MediaPlaylistId });
        }
    }
}
