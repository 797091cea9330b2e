/*
 * Defines the Entity Framework 6 context through which the program reaches a MySQL database. The
 * class attribute selects the MySQL provider configuration, and the constructors switch off
 * database initialization; the string overload also lengthens command timeouts and hooks entity
 * materialization. Each DbSet property exposes one queryable set of entities, and OnModelCreating
 * registers the fluent mapping classes that describe how each entity type maps onto tables.
 * Nothing here creates or migrates the schema, so the database must already match those mappings.
 * The first use of the context type builds the model, and EF caches it for the rest of the
 * process.
 */
namespace TelleRo.Cms.EF.Entities
{
    using TelleRo.Cms.EF.Entities.AdvertSchedules;
    using TelleRo.Cms.EF.Entities.Entities.ClientHomeFolder;
    using TelleRo.Cms.EF.Entities.Entities.DataUpdates;
    using TelleRo.Cms.EF.Entities.Entities.LongRunningTasks;
    using TelleRo.Cms.EF.Entities.Entities.MediaCatalog;
    using TelleRo.Cms.EF.Entities.Entities.PlayerSystemTags;
    using TelleRo.Cms.EF.Entities.Entities.TimeSync;
    using TelleRo.Cms.EF.Entities.Entities.TrackPlayedStats;
    using TelleRo.Cms.EF.Entities.Entities.Users;
    using TelleRo.Cms.EF.Entities.Mapping;
    using TelleRo.Cms.EF.Entities.Attributes;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using TelleRo.Cms.EF.Entities.LongRunningTasks;
    using MySql.Data.Entity;
    using TelleRo.Cms.EF.Entities.PlaylistTracks;
    using TelleRo.Cms.EF.Entities.PlayerDistributives;
    using TelleRo.Cms.EF.Entities.PlayerMultiscreen;
    using TelleRo.Cms.EF.Entities.ScheduleTemplates;
    using TelleRo.Cms.EF.Entities.Statistics;
    using TelleRo.Cms.EF.Entities.DataUpdates;
    using TelleRo.Cms.EF.Entities.PlaylistTracks.Mapping;
    using TelleRo.Cms.EF.Entities.Mapping.LongRunningTasks;
    using TelleRo.Cms.EF.Entities.Mapping.PlayerDistributives;
    using TelleRo.Cms.EF.Entities.Mapping.PlayerMultiscreen;
    using TelleRo.Cms.EF.Entities.Mapping.PlaylistTracks;
    using TelleRo.Cms.EF.Entities.Mapping.ScheduleTemplates;
    using TelleRo.Cms.EF.Entities.Mapping.Statistics;
    using TelleRo.Cms.EF.Entities.Mapping.DataUpdates;
    using TelleRo.Cms.EF.Entities.Mapping.AdvertSchedules;
    using TelleRo.Cms.EF.Entities.Entities.Mapping.ClientHomeFolders;
    using TelleRo.Cms.EF.Entities.Entities.Mapping.PlayerSystemTags;
    using TelleRo.Cms.EF.Entities.Entities.Mapping.Users;
    using TelleRo.Cms.EF.Entities.Entities.Mapping.TimeSync;
    using TelleRo.Cms.EF.Entities.Entities.Mapping.TrackPlayedStats;
    using TelleRo.Cms.EF.Entities.Entities.Mapping.MediaCatalog;
    using TelleRo.Cms.EF.Entities.Entities.Mapping.DataUpdates;

    /// <summary>
    /// EF6 reads this attribute to load MySqlEFConfiguration, which registers the MySQL provider
    /// services without entries in the config file. EF accepts only one DbConfiguration per
    /// application domain, so any other context used in the same process has to resolve to this
    /// same configuration type or EF throws when it starts.
    /// </summary>
    [System.Data.Entity.DbConfigurationType(typeof(MySqlEFConfiguration))]
    public class AppContext : DbContext
    {
        /// <summary>
        /// Runs once, before the first AppContext is built by either constructor. It sets a null
        /// initializer so EF never tries to create, drop or compare the schema against its model.
        /// The tables must already exist in the form the mappings in OnModelCreating describe; any
        /// mismatch only surfaces as SQL errors when a query or save runs.
        /// </summary>
        static AppContext()
        {
            Database.SetInitializer<AppContext>(null);
        }

        /// <summary>
        /// With no argument, EF looks in the application config for a connection string named after
        /// the context and otherwise falls back to its default connection factory. This path leaves
        /// the command timeout at the provider default and does not attach the materialization
        /// handler. Entities loaded through a context built this way are therefore never passed to
        /// DateTimeKindAttribute.Apply.
        /// </summary>
        public AppContext() : base()
        {
            Database.SetInitializer<AppContext>(null);
        }

        /// <summary>
        /// The argument may be a full connection string or a "name=..." reference to one in the
        /// config file, since the base DbContext constructor accepts both forms.
        /// </summary>
        public AppContext(string connectionString) : base(connectionString)
        {
            // CommandTimeout is in seconds, so 600 lets each command issued by this context run
            // for up to ten minutes before the provider aborts it. The handler that follows runs
            // every time EF builds an entity from query results and passes that object to
            // DateTimeKindAttribute.Apply before the caller receives it. Entities created with new
            // and added to a set are never materialized, so they do not go through that handler.
            this.Database.CommandTimeout = 600;
            ((IObjectContextAdapter)this).ObjectContext.ObjectMaterialized += (sender, e) => DateTimeKindAttribute.Apply(e.Entity);
        }

        /// <summary>
        /// DbContext assigns every DbSet property that has a public setter while the context is
        /// being constructed, so none of these need initializing here. Each set also adds its
        /// entity type to the model. Calling code reaches the data through these exact property
        /// names, which mix styles, such as lowercase bundles beside PascalCase Clients.
        /// </summary>
        public DbSet<AdvertEventPlayerMap> AdvertEventPlayerMaps { get; set; }
        public DbSet<AdvertEvent> AdvertEvents { get; set; }
        public DbSet<AdvertEventSchedule> AdvertEventSchedules { get; set; }
        public DbSet<AdvertExactTimeSchedulePlayerMap> AdvertExactTimeSchedulePlayerMaps { get; set; }
        public DbSet<AdvertExactTimeSchedule> AdvertExactTimeSchedules { get; set; }

        public DbSet<AdvertIntervalMinutesPlayerMap> AdvertIntervalMinutesPlayerMaps { get; set; }
        public DbSet<AdvertIntervalMinutesSchedule> AdvertIntervalMinutesSchedules { get; set; }
        public DbSet<AdvertIntervalTracksSchedulePlayerMap> AdvertIntervalTracksSchedulePlayerMaps { get; set; }
        public DbSet<AdvertIntervalTracksSchedule> AdvertIntervalTracksSchedules { get; set; }
        public DbSet<Bundle> bundles { get; set; }
        public DbSet<bundles_archive> bundles_archive { get; set; }
        public DbSet<ClientHomeFolder> ClientHomeFolders { get; set; }
        public DbSet<Client> Clients { get; set; }
        public DbSet<CoreDesign> coredesigns { get; set; }
        public DbSet<coredesigns_archive> coredesigns_archive { get; set; }
        public DbSet<coreeventlog> coreeventlogs { get; set; }
        public DbSet<coreeventsource> coreeventsources { get; set; }
        public DbSet<coreplaylog> coreplaylogs { get; set; }
        /// <summary>
        /// Sets marked virtual, such as this one, players, playerdatas and UserAccounts, can be
        /// overridden in a subclass or replaced by a mocking library in tests. The non-virtual sets
        /// cannot be substituted in that way, so code that needs a fake for one of them has to
        /// change its declaration first.
        /// </summary>
        public virtual DbSet<corezonelayout> corezonelayout { get; set; }
        public DbSet<designsbanned> designsbanneds { get; set; }
        public virtual DbSet<license_pin> license_pin { get; set; }
        public DbSet<LongRunningTaskQueueEntity> LongRunningTaskQueues { get; set; }
        public DbSet<LongRunningTaskEntity> LongRunningTasks { get; set; }
        public DbSet<LongRunningTaskEntityStatus> LongRunningTaskStatuses { get; set; }
        public DbSet<metadata> metadatas { get; set; }
        public DbSet<PcBackofficeSettings> PcBackofficeSettings { get; set; }
        public DbSet<PcBackofficeSettingsPlayersMap> PcBackofficeSettingsPlayersMap { get; set; }
        public DbSet<PcSurveyAnswer> PcSurveyAnswers { get; set; }
        public DbSet<PcSurveyPcSurveyAnswerMap> PcSurveyPcSurveyAnswerMaps { get; set; }
        public DbSet<PcSurveyPlayerAnswer> PcSurveyPlayerAnswers { get; set; }
        public DbSet<PcSurveyPlayerMap> PcSurveyPlayerMaps { get; set; }
        public DbSet<PcSurvey> PcSurveys { get; set; }
        public DbSet<PcUiTemplatePlayer> PcUiTemplatePlayers { get; set; }
        public DbSet<PcUiTemplate> PcUiTemplates { get; set; }
        public DbSet<playeraddress> playeraddresses { get; set; }
        public virtual DbSet<PlayerData> playerdatas { get; set; }
        public DbSet<PlayerDistributivePlatformEntity> PlayerDistributivePlatforms { get; set; }
        public DbSet<PlayerDistributiveEntity> PlayerDistributives { get; set; }
        public virtual DbSet<playerlicense> playerlicenses { get; set; }
        public virtual DbSet<playerlimit> playerlimits { get; set; }
        public DbSet<PlayerMultiscreenMode> PlayerMultiscreenModes { get; set; }
        public virtual DbSet<PlayerMultiscreenSettingsEntity> PlayerMultiscreenSettingsEntities { get; set; }
        public virtual DbSet<PlayerMultiscreenSettingsEntityPlayerEntityMap> PlayerMultiscreenSettingsEntityPlayerEntityMap { get; set; }
        /// <summary>
        /// The element type player and the property name players differ only in plural and case.
        /// Queries and the mapping configuration both work from the type, so the mapping applies no
        /// matter what the property is called.
        /// </summary>
        public virtual DbSet<player> players { get; set; }
        public DbSet<PlayerScreenOrientation> PlayerScreenOrientations { get; set; }
        public virtual DbSet<PlayerScreenSettings> PlayerScreenSettings { get; set; }
        public DbSet<PlayerServiceStateRelations> PlayerServiceStateRelations { get; set; }
        public DbSet<PlayerServiceState> PlayerServiceStates { get; set; }
        public DbSet<playerstatus> playerstatus { get; set; }
        public DbSet<PlayerSystemTagEntityMap> PlayerSystemTagMaps { get; set; }
        public DbSet<PlayerSystemTagPlayerUpdateMap> PlayerSystemTagPlayerUpdateMaps { get; set; }
        public DbSet<PlayerSystemTagEntity> PlayerSystemTags { get; set; }
        public DbSet<PlayerTagMap> PlayerTagMaps { get; set; }
        public DbSet<PlayerTrafficCounterEntity> PlayerTrafficCounters { get; set; }
        public DbSet<PlayerUpdateFileContainerType> PlayerUpdateFileContainerTypes { get; set; }
        public DbSet<PlayerUpdateOsArch> PlayerUpdateOsArches { get; set; }
        public DbSet<PlayerUpdateOsType> PlayerUpdateOsTypes { get; set; }
        public DbSet<PlayerUpdateOsVersion> PlayerUpdateOsVersions { get; set; }
        public DbSet<PlayerUpdatePlayerType> PlayerUpdatePlayerTypes { get; set; }
        public DbSet<PlayerUpdateReleaseType> PlayerUpdateReleaseTypes { get; set; }
        public DbSet<PlayerUpdate> PlayerUpdates { get; set; }
        public DbSet<PlaylistCategoriesBuisnessTypePlaylistMap> PlaylistCategoriesBuisnessTypePlaylistMaps { get; set; }
        public DbSet<PlaylistCategoriesGenrePlaylistMap> PlaylistCategoriesGenrePlaylistMaps { get; set; }
        public DbSet<PlaylistCategoriesMoodPlaylistMap> PlaylistCategoriesMoodPlaylistMaps { get; set; }
        public DbSet<PlaylistCategoryBuisnessType> PlaylistCategoryBuisnessTypes { get; set; }
        public DbSet<PlaylistCategoryGenre> PlaylistCategoryGenres { get; set; }
        public DbSet<PlaylistCategoryMood> PlaylistCategoryMoods { get; set; }
        public DbSet<playlistextreel> playlistextreels { get; set; }
        public DbSet<playlistext> playlistexts { get; set; }
        public DbSet<PlaylistScheduleEntity> PlaylistSchedules { get; set; }
        public DbSet<PlaylistTagMap> PlaylistTagMaps { get; set; }
        public DbSet<playlisttask> playlisttasks { get; set; }
        public DbSet<PlaylistTrackLimitations> PlaylistTrackLimitations { get; set; }
        public DbSet<PlaylistTrackUrlEntity> PlaylistTrackUrlEntities { get; set; }
        public virtual DbSet<pointstree> pointstrees { get; set; }
        public DbSet<programupdated> programupdateds { get; set; }
        public DbSet<ReelPlaylistFolderMap> ReelPlaylistFolderMaps { get; set; }
        public DbSet<ReelPlaylistFolder> ReelPlaylistFolders { get; set; }
        public DbSet<reel> reels { get; set; }

        public DbSet<remote_ctrl_log> remote_ctrl_log { get; set; }
        public DbSet<RemoteCtrlSettings> RemoteCtrlSettings { get; set; }
        public DbSet<ScheduleTemplatePlaylistScheduleMap> ScheduleTemplateMaps { get; set; }
        public DbSet<ScheduleTemplateEntity> ScheduleTemplates { get; set; }
        public DbSet<security_group_permissions> security_group_permissions { get; set; }
        public DbSet<security_groups> security_groups { get; set; }
        public DbSet<security_objects> security_objects { get; set; }
        public DbSet<security_user_permissions> security_user_permissions { get; set; }
        public DbSet<SharedReelPlaylist> SharedReelPlaylists { get; set; }
        public DbSet<specialeventsplaylists> specialeventsplaylists { get; set; }
        public DbSet<TagEntity> Tags { get; set; }
        public DbSet<TimeSyncSettingsEntity> TimeSyncSettings { get; set; }
        public DbSet<TimeSyncSettingsPlayerMap> TimeSyncSettingsPlayerMaps { get; set; }
        public DbSet<update> updates { get; set; }
        public DbSet<UpdatesPcSettings> UpdatesPcSettings { get; set; }
        public DbSet<UpdatesPcTemplates> UpdatesPcTemplates { get; set; }
        public DbSet<UpdatesPlayerSettings> UpdatesPlayerSettings { get; set; }
        public DbSet<UpdatesPlaylists> UpdatesPlaylists { get; set; }
        public DbSet<UpdatesReelPlaylists> UpdatesReelPlaylists { get; set; }
        public DbSet<UpdatesSpecialPlaylists> UpdatesSpecialPlaylists { get; set; }
        public DbSet<UpdatesSurveys> UpdatesSurveys { get; set; }
        public virtual DbSet<UserAccount> UserAccounts { get; set; }
        public DbSet<userclaim> userclaims { get; set; }
        public DbSet<UserSettingsEntity> UserSettings { get; set; }
        public DbSet<DbVisitorStatistics> VisitorStatistics { get; set; }
        public DbSet<TrackFirstAiredByQuarter> TrackFirstAiredByQuarters { get; set; }
       
        /// <summary>
        /// These sets and the last configurations in OnModelCreating are paired one to one. Adding
        /// a new entity type means adding its DbSet here, if callers need to query it directly, and
        /// registering its configuration class at the end of OnModelCreating.
        /// </summary>
        public DbSet<DbMediaCatalogGroup> DbMediaCatalogGroups { get; set; }
        public DbSet<DbMediaCatalogGroupMediaCatalogId> DbMediaCatalogGroupMediaCatalogIdMap { get; set; }
        public DbSet<UpdatesPlaylistTracks> UpdatesPlaylistTracks { get; set; }


        /// <summary>
        /// EF calls this once per context type per application domain, the first time the model is
        /// needed, and then caches the result. It does not run again for each new AppContext, so
        /// edits here take effect only in a fresh process. Each Add registers one fluent
        /// configuration class whose own code defines the keys, columns and relationships of an
        /// entity type.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Adding an entity configuration puts its type into the model even without a matching
            // DbSet. For that reason this list and the property list above need not line up one to
            // one. A type with neither a set, a configuration nor a navigation reference from a
            // mapped type stays outside the model and cannot be queried through this context.
            modelBuilder.Configurations.Add(new bundleMap());
            modelBuilder.Configurations.Add(new bundles_archiveMap());
            modelBuilder.Configurations.Add(new ClientMap());
            modelBuilder.Configurations.Add(new CoreDesignMap());
            modelBuilder.Configurations.Add(new coredesigns_archiveMap());
            modelBuilder.Configurations.Add(new coreeventlogMap());
            modelBuilder.Configurations.Add(new coreeventsourceMap());
            modelBuilder.Configurations.Add(new coreplaylogMap());
            modelBuilder.Configurations.Add(new designsbannedMap());
            modelBuilder.Configurations.Add(new license_pinMap());
            modelBuilder.Configurations.Add(new metadataMap());
            modelBuilder.Configurations.Add(new PlayerUpdateMap());
            modelBuilder.Configurations.Add(new playeraddressMap());
            modelBuilder.Configurations.Add(new PlayerDataMap());
            modelBuilder.Configurations.Add(new corezonelayoutMap());
            modelBuilder.Configurations.Add(new playerlicenseMap());
            modelBuilder.Configurations.Add(new playerlimitMap());
            modelBuilder.Configurations.Add(new playerMap());
            modelBuilder.Configurations.Add(new playerstatusMap());
            modelBuilder.Configurations.Add(new playlistextMap());
            modelBuilder.Configurations.Add(new playlistextreelMap());
            modelBuilder.Configurations.Add(new playlisttaskMap());
            modelBuilder.Configurations.Add(new pointstreeMap());
            modelBuilder.Configurations.Add(new programupdatedMap());
            modelBuilder.Configurations.Add(new reelMap());
            modelBuilder.Configurations.Add(new remote_ctrl_logMap());
            modelBuilder.Configurations.Add(new RemoteCtrlSettingsMap());
            modelBuilder.Configurations.Add(new security_groupsMap());
            modelBuilder.Configurations.Add(new security_objectsMap());
            modelBuilder.Configurations.Add(new security_group_permissionsMap());
            modelBuilder.Configurations.Add(new security_user_permissionsMap());
            modelBuilder.Configurations.Add(new updateMap());
            modelBuilder.Configurations.Add(new userclaimMap());
            modelBuilder.Configurations.Add(new PlaylistCategoryGenreMap());
            modelBuilder.Configurations.Add(new PlaylistCategoryMoodMap());
            modelBuilder.Configurations.Add(new PlaylistCategoryBuisnessTypeMap());
            modelBuilder.Configurations.Add(new PlaylistCategoriesBuisnessTypePlaylistMapMapping());
            modelBuilder.Configurations.Add(new PlaylistCategoriesGenrePlaylistMapMapping());
            modelBuilder.Configurations.Add(new PlaylistCategoriesMoodPlaylistMapMapping());
            modelBuilder.Configurations.Add(new PlayerServiceStateMap());
            modelBuilder.Configurations.Add(new PlayerServiceStateRelationsMap());
            modelBuilder.Configurations.Add(new VisitorStatisticsMap());
            modelBuilder.Configurations.Add(new UserAccountMap());
            modelBuilder.Configurations.Add(new SharedReelPlaylistMap());
            modelBuilder.Configurations.Add(new PlayerUpdateFileContainerTypeMap());
            modelBuilder.Configurations.Add(new PlayerUpdateOsArchMap());
            modelBuilder.Configurations.Add(new PlayerUpdateOsTypeMap());
            modelBuilder.Configurations.Add(new PlayerUpdateOsVersionMap());
            modelBuilder.Configurations.Add(new PlayerUpdatePlayerTypeMap());
            modelBuilder.Configurations.Add(new PlayerUpdateReleaseTypeMap());
            modelBuilder.Configurations.Add(new PcBackofficeSettingsMap());
            modelBuilder.Configurations.Add(new PcBackofficeSettingsPlayersMapMap());
            modelBuilder.Configurations.Add(new PcSurveyMap());
            modelBuilder.Configurations.Add(new PcSurveyAnswerMap());
            modelBuilder.Configurations.Add(new PcSurveyPcSurveyAnswerMapMap());
            modelBuilder.Configurations.Add(new PcSurveyPlayerAnswerMap());
            modelBuilder.Configurations.Add(new PcSurveyPlayerMapMap());
            modelBuilder.Configurations.Add(new PcUiTemplateMap());
            modelBuilder.Configurations.Add(new PcUiTemplatePlayerMap());
            modelBuilder.Configurations.Add(new ReelPlaylistFolderMapping());
            modelBuilder.Configurations.Add(new ReelPlaylistFolderMapMapping());
            modelBuilder.Configurations.Add(new TagMapping());
            modelBuilder.Configurations.Add(new PlaylistTagMapMapping());
            modelBuilder.Configurations.Add(new PlayerTagMapMapping());
            modelBuilder.Configurations.Add(new UpdatesPcSettingsMapping());
            modelBuilder.Configurations.Add(new UpdatesPcTemplatesMapping());
            modelBuilder.Configurations.Add(new UpdatesPlayerSettingsMapping());
            modelBuilder.Configurations.Add(new UpdatesPlaylistsMapping());
            modelBuilder.Configurations.Add(new UpdatesReelPlaylistsMapping());
            modelBuilder.Configurations.Add(new UpdatesSurveysMapping());
            modelBuilder.Configurations.Add(new PlayerScreenOrientationMapping());
            modelBuilder.Configurations.Add(new PlayerScreenSettingsMapping());
            modelBuilder.Configurations.Add(new PlaylistTrackLimitationsMapping());
            modelBuilder.Configurations.Add(new LongRunningTaskMapping());
            modelBuilder.Configurations.Add(new LongRunningTaskStatusMapping());
            // The full name picks the class from
            // TelleRo.Cms.EF.Entities.Entities.Mapping.LongRunningTasks. That namespace is not
            // among the using directives above; the similar namespace that is imported is
            // TelleRo.Cms.EF.Entities.Mapping.LongRunningTasks. Shortening the name here would
            // resolve against the imported namespaces instead.
            modelBuilder.Configurations.Add(new TelleRo.Cms.EF.Entities.Entities.Mapping.LongRunningTasks.LongRunningTaskQueueMapping());
            modelBuilder.Configurations.Add(new PlayerDistributivePlatformEntityMapping());
            modelBuilder.Configurations.Add(new PlayerDistributiveEntityMapping());
            modelBuilder.Configurations.Add(new PlayerMultiscreenSettingsEntityMapping());
            modelBuilder.Configurations.Add(new PlayerMultiscreenSettingsEntityPlayerEntityMapMapping());
            modelBuilder.Configurations.Add(new PlayerMultiscreenModeMapping());
            modelBuilder.Configurations.Add(new PlaylistTrackUrlEntityMapping());
            modelBuilder.Configurations.Add(new ScheduleTemplateMapping());
            modelBuilder.Configurations.Add(new ScheduleTemplatePlaylistScheduleMapMapping());
            modelBuilder.Configurations.Add(new PlaylistScheduleMapping());
            modelBuilder.Configurations.Add(new PlayerTrafficCounterEntityMapping());
            modelBuilder.Configurations.Add(new UpdatesSpecialPlaylistsMappings());
            modelBuilder.Configurations.Add(new ClientHomeFolderMapping());
            // The advert configurations are registered in pairs: each schedule kind, then the
            // configuration for its player map entity. This matches the advert DbSets at the top
            // of the class.
            modelBuilder.Configurations.Add(new AdvertEventMapping());
            modelBuilder.Configurations.Add(new AdvertEventScheduleMapping());
            modelBuilder.Configurations.Add(new AdvertEventPlayerMapMapping());

            modelBuilder.Configurations.Add(new AdvertExactTimeScheduleMapping());
            modelBuilder.Configurations.Add(new AdvertExactTimeSchedulePlayerMapMapping());

            modelBuilder.Configurations.Add(new AdvertIntervalMinutesScheduleMapping());
            modelBuilder.Configurations.Add(new AdvertIntervalMinutesPlayerMapMapping());

            modelBuilder.Configurations.Add(new AdvertIntervalTracksScheduleMapping());
            modelBuilder.Configurations.Add(new AdvertIntervalTracksSchedulePlayerMapMapping());

            // These three configurations cover the PlayerSystemTags sets. Their classes come from
            // the Entities.Mapping.PlayerSystemTags namespace imported at the top.
            modelBuilder.Configurations.Add(new PlayerSystemTagMapping());
            modelBuilder.Configurations.Add(new PlayerSystemTagMapMapping());
            modelBuilder.Configurations.Add(new PlayerSystemTagPlayerUpdateMapMapping());
            
            modelBuilder.Configurations.Add(new UserSettingsEntityMapping());

            modelBuilder.Configurations.Add(new TimeSyncSettingsPlayerMapMapping());
            modelBuilder.Configurations.Add(new TimeSyncSettingsMapping());
            // Because the initializer is null, registering a new configuration never alters the
            // database. The matching table has to be created in MySQL separately before the first
            // query against it, or the query fails with a missing table error.
            modelBuilder.Configurations.Add(new TrackFirstAiredByQuarterMapping());

            modelBuilder.Configurations.Add(new DbMediaCatalogGroupMapping());
            modelBuilder.Configurations.Add(new DbMediaCatalogGroupMediaCatalogIdMapping());

            // This is the last registration; the model is complete once this method returns, and
            // EF validates it then. A configuration that conflicts with another, or that points at
            // a type EF cannot map, makes the first use of any AppContext in the process throw.
            modelBuilder.Configurations.Add(new UpdatesPlaylistTracksMapping());
        }   
    }
}
