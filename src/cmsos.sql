-- The cmsos schema: every table that AppContext maps, for MySQL / MariaDB.

CREATE TABLE `advert_event_player_map` (
  `PlayerId` CHAR(36) NOT NULL,
  `ScheduleId` BIGINT NOT NULL,
  PRIMARY KEY (`PlayerId`, `ScheduleId`)
);

CREATE TABLE `advert_event_schedules` (
  `ScheduleId` BIGINT NOT NULL AUTO_INCREMENT,
  `EventId` LONGTEXT,
  `PlaylistId` CHAR(36) NOT NULL,
  `SuppressAds` TINYINT(1) NOT NULL,
  PRIMARY KEY (`ScheduleId`)
);

CREATE TABLE `advert_events` (
  `Event` VARCHAR(50) NOT NULL,
  `ClientId` CHAR(36) NOT NULL,
  PRIMARY KEY (`Event`, `ClientId`)
);

CREATE TABLE `advert_exact_time_schedule_player_map` (
  `ScheduleId` BIGINT NOT NULL,
  `PlayerId` CHAR(36) NOT NULL,
  PRIMARY KEY (`ScheduleId`, `PlayerId`)
);

CREATE TABLE `advert_exact_time_schedules` (
  `ScheduleId` BIGINT NOT NULL AUTO_INCREMENT,
  `DateEnd` DATETIME(6) NOT NULL,
  `DateStart` DATETIME(6) NOT NULL,
  `PlaylistId` CHAR(36) NOT NULL,
  `Priority` INT NOT NULL,
  `TimesAt` LONGTEXT,
  `WeekDays` LONGTEXT,
  PRIMARY KEY (`ScheduleId`)
);

CREATE TABLE `advert_minutes_interval_schedule_player_map` (
  `ScheduleId` BIGINT NOT NULL,
  `PlayerId` CHAR(36) NOT NULL,
  PRIMARY KEY (`ScheduleId`, `PlayerId`)
);

CREATE TABLE `advert_minutes_interval_schedules` (
  `ScheduleId` BIGINT NOT NULL AUTO_INCREMENT,
  `DateEnd` DATETIME(6) NOT NULL,
  `DateStart` DATETIME(6) NOT NULL,
  `IntervalMinutes` INT NOT NULL,
  `PlaylistId` CHAR(36) NOT NULL,
  `Priority` INT NOT NULL,
  `TimeEnd` TIME(6) NOT NULL,
  `TimeStart` TIME(6) NOT NULL,
  `WeekDays` LONGTEXT,
  PRIMARY KEY (`ScheduleId`)
);

CREATE TABLE `advert_tracks_interval_schedule_player_map` (
  `ScheduleId` BIGINT NOT NULL,
  `PlayerId` CHAR(36) NOT NULL,
  PRIMARY KEY (`ScheduleId`, `PlayerId`)
);

CREATE TABLE `advert_tracks_interval_schedules` (
  `ScheduleId` BIGINT NOT NULL AUTO_INCREMENT,
  `DateEnd` DATETIME(6) NOT NULL,
  `DateStart` DATETIME(6) NOT NULL,
  `IntervalTracks` INT NOT NULL,
  `PlaylistId` CHAR(36) NOT NULL,
  `Priority` INT NOT NULL,
  `TimeEnd` TIME(6) NOT NULL,
  `TimeStart` TIME(6) NOT NULL,
  `WeekDays` LONGTEXT,
  PRIMARY KEY (`ScheduleId`)
);

CREATE TABLE `bundle_buisness_type_relations` (
  `BuisnessTypeId` INT NOT NULL,
  `BundleId` CHAR(36) NOT NULL,
  PRIMARY KEY (`BuisnessTypeId`, `BundleId`)
);

CREATE TABLE `bundle_genre_relations` (
  `GenreId` INT NOT NULL,
  `BundleId` CHAR(36) NOT NULL,
  PRIMARY KEY (`GenreId`, `BundleId`)
);

CREATE TABLE `bundle_mood_relations` (
  `MoodId` INT NOT NULL,
  `BundleId` CHAR(36) NOT NULL,
  PRIMARY KEY (`MoodId`, `BundleId`)
);

CREATE TABLE `bundles` (
  `BundleID` CHAR(36) NOT NULL,
  `Archived` TINYINT(1) NOT NULL,
  `BasePlaylistID` CHAR(36),
  `ClientId` CHAR(36),
  `PlaylistDurationMs` INT NOT NULL,
  `IsReel` TINYINT(1) NOT NULL,
  `Name` VARCHAR(100) NOT NULL,
  `Public` TINYINT(1) NOT NULL,
  `Shared` TINYINT(1) NOT NULL,
  `Shuffle` TINYINT(1) NOT NULL,
  `Updated` DATETIME(6) NOT NULL,
  `PlaylistAdded` DATETIME(6) NOT NULL,
  `UserId` CHAR(36),
  `Video` TINYINT(1) NOT NULL,
  `MediaCatalogId` INT,
  PRIMARY KEY (`BundleID`)
);

CREATE TABLE `bundles_archive` (
  `BundleID` CHAR(36) NOT NULL,
  `Added` DATETIME(6) NOT NULL,
  PRIMARY KEY (`BundleID`)
);

CREATE TABLE `client_home_folders` (
  `ClientId` CHAR(36) NOT NULL,
  `PlayerFolderId` CHAR(36),
  `AdvertFolderId` INT NOT NULL,
  PRIMARY KEY (`ClientId`)
);

CREATE TABLE `clients` (
  `ClientID` CHAR(36) NOT NULL,
  `Blocked` DATETIME(6),
  `Disabled` TINYINT(1) NOT NULL,
  `DisplayName` LONGTEXT,
  `InvalidLoginsCount` INT NOT NULL,
  `Prefix` VARCHAR(45) NOT NULL,
  `ReelAutoconfirm` TINYINT(1) NOT NULL,
  `ShowNotice` TINYINT(1) NOT NULL,
  PRIMARY KEY (`ClientID`)
);

CREATE TABLE `coredesigns` (
  `DesignID` CHAR(36) NOT NULL,
  `BundleID` CHAR(36) NOT NULL,
  `Added` DATETIME(6) NOT NULL,
  `BundleOrder` INT,
  `Checksum` VARCHAR(32),
  `DurationMs` INT,
  `TrackName` VARCHAR(250),
  `URN` VARCHAR(250),
  PRIMARY KEY (`DesignID`, `BundleID`)
);

CREATE TABLE `coredesigns_archive` (
  `DesignID` CHAR(36) NOT NULL,
  `BundleID` CHAR(36) NOT NULL,
  `Added` DATETIME(6) NOT NULL,
  `BundleOrder` INT,
  `Removed` DATETIME(6) NOT NULL,
  `URN` LONGTEXT,
  PRIMARY KEY (`DesignID`, `BundleID`)
);

CREATE TABLE `coreeventlog` (
  `EventID` CHAR(36) NOT NULL,
  `Code` INT,
  `Data` LONGTEXT,
  `Exception` LONGTEXT,
  `Level` INT NOT NULL,
  `Log` INT NOT NULL,
  `LoggedUtc` BIGINT,
  `PlayerID` CHAR(36) NOT NULL,
  `SourceID` CHAR(36),
  PRIMARY KEY (`EventID`)
);

CREATE TABLE `coreeventsource` (
  `SourceID` CHAR(36) NOT NULL,
  `Name` LONGTEXT,
  PRIMARY KEY (`SourceID`)
);

CREATE TABLE `coreplaylog` (
  `PlayerID` CHAR(36) NOT NULL,
  `BundleID` CHAR(36) NOT NULL,
  `URN` CHAR(36) NOT NULL,
  `Played` BIGINT,
  PRIMARY KEY (`PlayerID`, `BundleID`, `URN`)
);

CREATE TABLE `corezonelayout` (
  `ZoneID` CHAR(36) NOT NULL,
  `BgFadeIn` INT NOT NULL,
  `BgFadeOut` INT NOT NULL,
  `DefaultDurationS` INT NOT NULL,
  `FadeCross` INT NOT NULL,
  `FadeIn` INT NOT NULL,
  `FadeOut` INT NOT NULL,
  `Height` INT NOT NULL,
  `PlayerID` CHAR(36) NOT NULL,
  `Volume` INT NOT NULL,
  `Width` INT NOT NULL,
  `X` INT NOT NULL,
  `Y` INT NOT NULL,
  `Z` INT NOT NULL,
  PRIMARY KEY (`ZoneID`)
);

CREATE TABLE `designsbanned` (
  `PlayerID` CHAR(36) NOT NULL,
  `URN` VARCHAR(128) NOT NULL,
  PRIMARY KEY (`PlayerID`, `URN`)
);

CREATE TABLE `license_pin` (
  `LicenseKey` CHAR(36) NOT NULL,
  `Pin` INT NOT NULL,
  PRIMARY KEY (`LicenseKey`)
);

CREATE TABLE `long_running_task_queues` (
  `Id` VARCHAR(50) NOT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `long_running_task_statuses` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Name` VARCHAR(50),
  PRIMARY KEY (`Id`)
);

CREATE TABLE `long_running_tasks` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `ClientId` CHAR(36) NOT NULL,
  `CompletedAtUTC` DATETIME(6),
  `CreatedAtUTC` DATETIME(6) NOT NULL,
  `Data` VARCHAR(1000),
  `Progress` FLOAT NOT NULL,
  `StatusId` BIGINT NOT NULL,
  `QueueId` VARCHAR(50) NOT NULL,
  `Comment` VARCHAR(1000),
  PRIMARY KEY (`Id`)
);

CREATE TABLE `media_catalog_group` (
  `Id` CHAR(36) NOT NULL,
  `Name` LONGTEXT,
  `Order` INT NOT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `media_catalog_group_media_catalog` (
  `CatalogGroupId` CHAR(36) NOT NULL,
  `MediaCatalogId` INT NOT NULL,
  PRIMARY KEY (`CatalogGroupId`, `MediaCatalogId`)
);

CREATE TABLE `metadata` (
  `name` VARCHAR(128) NOT NULL,
  `value` LONGTEXT,
  PRIMARY KEY (`name`)
);

CREATE TABLE `pc_backoffice_settings` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Url` LONGTEXT,
  `Login` LONGTEXT,
  `Password` LONGTEXT,
  `ClientId` CHAR(36) NOT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `pc_backoffice_settings-players_map` (
  `PcSettingsId` BIGINT NOT NULL,
  `PlayerId` CHAR(36) NOT NULL,
  PRIMARY KEY (`PcSettingsId`, `PlayerId`)
);

CREATE TABLE `pc_surveys` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `ClientId` CHAR(36) NOT NULL,
  `Name` LONGTEXT,
  `Text` LONGTEXT,
  `UpdatedUtc` DATETIME(6) NOT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `pc_surveys_answers` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `Name` LONGTEXT NOT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `pc_surveys-answers_map` (
  `PCSurveyId` INT NOT NULL,
  `PCSurveyAnswerId` INT NOT NULL,
  PRIMARY KEY (`PCSurveyId`, `PCSurveyAnswerId`)
);

CREATE TABLE `pc_surveys-players_answers` (
  `PCSurveyAnswerId` INT NOT NULL,
  `PCSurveyId` INT NOT NULL,
  `PlayerId` CHAR(36) NOT NULL,
  `Updated` DATETIME(6) NOT NULL,
  PRIMARY KEY (`PCSurveyAnswerId`, `PCSurveyId`, `PlayerId`, `Updated`)
);

CREATE TABLE `pc_surveys-players_map` (
  `PCSurveyId` INT NOT NULL,
  `PlayerId` CHAR(36) NOT NULL,
  PRIMARY KEY (`PCSurveyId`, `PlayerId`)
);

CREATE TABLE `pc_ui_templates` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `ClientId` CHAR(36) NOT NULL,
  `Name` VARCHAR(100) NOT NULL,
  `TemplateFilePath` VARCHAR(1000) NOT NULL,
  `UpdatedUtc` DATETIME(6) NOT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `pc_ui_templates-players` (
  `PcTemplateId` INT NOT NULL,
  `PlayerId` CHAR(36) NOT NULL,
  PRIMARY KEY (`PcTemplateId`, `PlayerId`)
);

CREATE TABLE `player_distributives` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Name` VARCHAR(50),
  `OsVersion` VARCHAR(100),
  `PlatformId` BIGINT NOT NULL,
  `PlayerDistributiveFileName` VARCHAR(1000),
  `PlayerVersion` VARCHAR(100),
  `ReleaseDateUtc` DATETIME(6) NOT NULL,
  `SHA1CheckSum` VARCHAR(1000),
  `UpdatedAt` DATETIME(6) NOT NULL,
  `Archived` TINYINT(1) NOT NULL,
  `UserId` CHAR(36),
  `UserManualFileName` VARCHAR(1000),
  PRIMARY KEY (`Id`)
);

CREATE TABLE `player_distributives_platforms` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Name` VARCHAR(50),
  PRIMARY KEY (`Id`)
);

CREATE TABLE `player_multiscreen_modes` (
  `Id` VARCHAR(128) NOT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `player_multiscreen_settings` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `MasterPlayerIPAddress` LONGTEXT,
  `MultiscreenModeId` LONGTEXT,
  `OwnedByClientId` CHAR(36) NOT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `player_multiscreen_settings-player_map` (
  `PlayerId` CHAR(36) NOT NULL,
  `SettingsId` BIGINT NOT NULL,
  PRIMARY KEY (`PlayerId`, `SettingsId`)
);

CREATE TABLE `player_player_service_state_relations` (
  `PlayerId` CHAR(36) NOT NULL,
  `ServiceStateId` INT NOT NULL,
  `UpdatedTimestamp` DATETIME(6) NOT NULL,
  PRIMARY KEY (`PlayerId`)
);

CREATE TABLE `player_screen_orientations` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Name` VARCHAR(200),
  PRIMARY KEY (`Id`)
);

CREATE TABLE `player_screen_settings` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `ScreenOrientationId` BIGINT NOT NULL,
  `DisableScreenOnEmptyPlaylist` TINYINT(1) NOT NULL,
  `PlayerId` CHAR(36) NOT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `player_service_state` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `Name` LONGTEXT,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `player_system_tag_player_update_map` (
  `UpdateId` CHAR(36) NOT NULL,
  `TagId` BIGINT NOT NULL,
  PRIMARY KEY (`UpdateId`, `TagId`)
);

CREATE TABLE `player_system_tags` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Title` VARCHAR(100),
  PRIMARY KEY (`Id`)
);

CREATE TABLE `player_system_tags_players_map` (
  `PlayerId` CHAR(36) NOT NULL,
  `TagId` BIGINT NOT NULL,
  PRIMARY KEY (`PlayerId`, `TagId`)
);

CREATE TABLE `player_time_sync_settings` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CheckPeriodMinutes` BIGINT NOT NULL,
  `ClientId` CHAR(36) NOT NULL,
  `Enabled` TINYINT(1) NOT NULL,
  `Name` LONGTEXT,
  `TimeOffsetThresholdMinutes` BIGINT NOT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `player_time_sync_settings_player_map` (
  `SettingsId` BIGINT NOT NULL,
  `PlayerId` CHAR(36) NOT NULL,
  PRIMARY KEY (`SettingsId`, `PlayerId`)
);

CREATE TABLE `player_udpdate_os_arch` (
  `Name` VARCHAR(50) NOT NULL,
  PRIMARY KEY (`Name`)
);

CREATE TABLE `player_update` (
  `Id` CHAR(36) NOT NULL,
  `Checksum` VARCHAR(500) NOT NULL,
  `Created` DATETIME(6) NOT NULL,
  `Description` VARCHAR(500) NOT NULL,
  `Filename` VARCHAR(500) NOT NULL,
  `ForceInstall` TINYINT(1) NOT NULL,
  `OsArch` VARCHAR(50) NOT NULL,
  `OsType` VARCHAR(50) NOT NULL,
  `OsVersion` VARCHAR(50) NOT NULL,
  `PlayerType` VARCHAR(50) NOT NULL,
  `ReleaseType` LONGTEXT,
  `SizeBytes` BIGINT NOT NULL,
  `Type` VARCHAR(50) NOT NULL,
  `Version` VARCHAR(50) NOT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `player_update_file_container_type` (
  `Name` VARCHAR(50) NOT NULL,
  PRIMARY KEY (`Name`)
);

CREATE TABLE `player_update_os_type` (
  `Name` VARCHAR(50) NOT NULL,
  PRIMARY KEY (`Name`)
);

CREATE TABLE `player_update_os_version` (
  `Name` VARCHAR(50) NOT NULL,
  `OsType` VARCHAR(50) NOT NULL,
  PRIMARY KEY (`Name`)
);

CREATE TABLE `player_update_player_type` (
  `Name` VARCHAR(50) NOT NULL,
  PRIMARY KEY (`Name`)
);

CREATE TABLE `player_update_release_type` (
  `Name` VARCHAR(50) NOT NULL,
  PRIMARY KEY (`Name`)
);

CREATE TABLE `playeraddress` (
  `PlayerID` CHAR(36) NOT NULL,
  `Address` VARCHAR(1024),
  `ContactEmail` VARCHAR(100),
  `ContactName` VARCHAR(100),
  `ContactPhone` VARCHAR(100),
  `Latitude` DOUBLE,
  `Longitude` DOUBLE,
  `PlaceName` VARCHAR(100),
  `Room` VARCHAR(1024),
  PRIMARY KEY (`PlayerID`)
);

CREATE TABLE `playerdata` (
  `PlayerID` CHAR(36) NOT NULL,
  `IPAddress` VARCHAR(45),
  `IsPlayerOffline` TINYINT(1) NOT NULL,
  `LocalDateTime` DATETIME(6),
  `Notes` VARCHAR(1024),
  `RemoteScheduleControlAllowed` TINYINT(1) NOT NULL,
  `ReportEmail` LONGTEXT,
  `ReportPlayerOfflineTimeoutMinutes` INT NOT NULL,
  `StoreNumber` VARCHAR(500),
  `SubdivisionCode` VARCHAR(50),
  `UtcOffsetMinutes` INT,
  `SoundDeviceStateLastTimeChanged` DATETIME(6),
  `SoundDeviceLastState` INT,
  `RemotePin` LONGTEXT,
  PRIMARY KEY (`PlayerID`)
);

CREATE TABLE `playerlicense` (
  `PlayerID` CHAR(36) NOT NULL,
  `CreateDate` BIGINT,
  `ExpireDate` BIGINT,
  `LicenseActive` TINYINT(1) NOT NULL,
  `LicenseEmail` VARCHAR(100),
  `LicenseKey` CHAR(36) NOT NULL,
  `LicenseName` VARCHAR(100),
  `LicensePeriodMonth` INT,
  `RenewDate` BIGINT,
  PRIMARY KEY (`PlayerID`)
);

CREATE TABLE `playerlimits` (
  `PlayerID` CHAR(36) NOT NULL,
  `DayLimit` BIGINT NOT NULL,
  `DaysOfWeekMask` INT NOT NULL,
  `LimitsEnabled` INT NOT NULL,
  `MonthLimit` BIGINT NOT NULL,
  `TimeFrom` INT NOT NULL,
  `TimeTo` INT NOT NULL,
  `WeekLimit` BIGINT NOT NULL,
  PRIMARY KEY (`PlayerID`)
);

CREATE TABLE `players` (
  `PlayerID` CHAR(36) NOT NULL,
  `APIVersion` VARCHAR(24) NOT NULL,
  `ClientID` CHAR(36),
  `FaceHeight` INT NOT NULL,
  `FaceID` CHAR(36) NOT NULL,
  `FaceWidth` INT NOT NULL,
  `HardwareID` VARCHAR(32) NOT NULL,
  `LastReported` DATETIME(6) NOT NULL,
  `LastSeen` DATETIME(6) NOT NULL,
  `MAC` VARCHAR(255) NOT NULL,
  `Name` VARCHAR(100) NOT NULL,
  `PointsTreeID` CHAR(36),
  `ProgramID` CHAR(36) NOT NULL,
  `Registered` DATETIME(6) NOT NULL,
  `ReportDisabled` TINYINT(1) NOT NULL,
  `State` TINYINT(1) NOT NULL,
  `MediaCatalogId` INT NOT NULL,
  PRIMARY KEY (`PlayerID`)
);

CREATE TABLE `players_traffic_counters` (
  `PlayerId` CHAR(36) NOT NULL,
  `UpdatedUTC` DATETIME(6) NOT NULL,
  `DailyMb` INT NOT NULL,
  `MonthlyMb` INT NOT NULL,
  `YearlyMb` INT NOT NULL,
  PRIMARY KEY (`PlayerId`)
);

CREATE TABLE `players-tags_map` (
  `PlayerId` CHAR(36) NOT NULL,
  `TagId` BIGINT NOT NULL,
  PRIMARY KEY (`PlayerId`, `TagId`)
);

CREATE TABLE `playerstatus` (
  `PlayerID` CHAR(36) NOT NULL,
  `DownloadProcessed` INT,
  `DownloadStatus` INT,
  `DownloadTotal` INT,
  `ErrorCount` INT,
  PRIMARY KEY (`PlayerID`)
);

CREATE TABLE `playlist_categories_buisness_types` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `CoverFileName` LONGTEXT,
  `Name` LONGTEXT,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `playlist_categories_genres` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `CoverFileName` LONGTEXT,
  `Name` LONGTEXT,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `playlist_categories_moods` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `CoverFileName` LONGTEXT,
  `Name` LONGTEXT,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `playlist_schedule_templates` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `MediaCatalogId` INT NOT NULL,
  `CreatedAtUtc` DATETIME(6) NOT NULL,
  `CreatedByUserId` CHAR(36) NOT NULL,
  `Name` VARCHAR(200),
  `OwnedByClientId` CHAR(36) NOT NULL,
  `UpdatedAtUtc` DATETIME(6) NOT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `playlist_schedule_templates_schedules` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `DateEnd` DATETIME(6) NOT NULL,
  `DateStart` DATETIME(6) NOT NULL,
  `ForPlaylistId` CHAR(36) NOT NULL,
  `OwnedByClientId` CHAR(36) NOT NULL,
  `Percent` SMALLINT NOT NULL,
  `Shuffle` TINYINT(1) NOT NULL,
  `TimeEnd` TIME(6) NOT NULL,
  `TimeStart` TIME(6) NOT NULL,
  `WeekDays` LONGTEXT,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `playlist_schedule_templates-playlist_schedules-map` (
  `ScheduleTemplateId` BIGINT NOT NULL,
  `PlaylistScheduleId` BIGINT NOT NULL,
  PRIMARY KEY (`ScheduleTemplateId`, `PlaylistScheduleId`)
);

CREATE TABLE `playlist_track_urls` (
  `TrackId` CHAR(36) NOT NULL,
  `Url` LONGTEXT,
  PRIMARY KEY (`TrackId`)
);

CREATE TABLE `playlist_tracks_limitations` (
  `TrackId` CHAR(36) NOT NULL,
  `DateFrom` DATETIME(6) NOT NULL,
  `DateTo` DATETIME(6) NOT NULL,
  PRIMARY KEY (`TrackId`)
);

CREATE TABLE `playlistext` (
  `PlaylistID` CHAR(36) NOT NULL,
  `BundleID` CHAR(36) NOT NULL,
  `End` BIGINT NOT NULL,
  `EndTimeS` INT NOT NULL,
  `Percent` INT NOT NULL,
  `PlayerID` CHAR(36) NOT NULL,
  `Shuffle` TINYINT(1) NOT NULL,
  `Start` BIGINT NOT NULL,
  `StartTimeS` INT NOT NULL,
  `WeekDays` INT NOT NULL,
  PRIMARY KEY (`PlaylistID`)
);

CREATE TABLE `playlistextreels` (
  `PlaylistReelRecordID` CHAR(36) NOT NULL,
  `BundleID` CHAR(36) NOT NULL,
  `PlaylistID` CHAR(36) NOT NULL,
  `Skip` INT NOT NULL,
  `StartSkip` INT NOT NULL,
  PRIMARY KEY (`PlaylistReelRecordID`)
);

CREATE TABLE `playlists-tags_map` (
  `PlaylistId` CHAR(36) NOT NULL,
  `TagId` BIGINT NOT NULL,
  PRIMARY KEY (`PlaylistId`, `TagId`)
);

CREATE TABLE `playlisttask` (
  `PlaylistTaskID` CHAR(36) NOT NULL,
  `Error` TINYINT(1) NOT NULL,
  `PlayerID` CHAR(36) NOT NULL,
  `Time` DATETIME(6) NOT NULL,
  PRIMARY KEY (`PlaylistTaskID`)
);

CREATE TABLE `pointstree` (
  `PointsTreeID` CHAR(36) NOT NULL,
  `Name` VARCHAR(100),
  `ParentID` CHAR(36),
  PRIMARY KEY (`PointsTreeID`)
);

CREATE TABLE `programupdated` (
  `PlayerID` CHAR(36) NOT NULL,
  `Time` DATETIME(6) NOT NULL,
  PRIMARY KEY (`PlayerID`)
);

CREATE TABLE `reel_playlist_folders` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `ClientId` CHAR(36) NOT NULL,
  `IsClientRoot` TINYINT(1) NOT NULL,
  `Lft` INT NOT NULL,
  `Name` VARCHAR(100) NOT NULL,
  `Rgt` INT NOT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `reel_playlist-folder_map` (
  `ReelPlaylistId` CHAR(36) NOT NULL,
  `FolderId` INT NOT NULL,
  PRIMARY KEY (`ReelPlaylistId`, `FolderId`)
);

CREATE TABLE `reels` (
  `ReelRecordID` CHAR(36) NOT NULL,
  `BundleID` CHAR(36) NOT NULL,
  `End` BIGINT NOT NULL,
  `EndTimeS` INT NOT NULL,
  `Min5Mask` INT NOT NULL,
  `PlayerID` CHAR(36) NOT NULL,
  `PlayOrder` INT NOT NULL,
  `Start` BIGINT NOT NULL,
  `StartTimeS` INT NOT NULL,
  `WeekDays` INT NOT NULL,
  PRIMARY KEY (`ReelRecordID`)
);

CREATE TABLE `remote_ctrl_log` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Code` TINYINT UNSIGNED NOT NULL,
  `Data` VARCHAR(1000) NOT NULL,
  `Level` LONGTEXT NOT NULL,
  `LoggedUtc` DATETIME(6) NOT NULL,
  `PlayerId` CHAR(36) NOT NULL,
  `SourceId` CHAR(36) NOT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `remote_ctrl_settings` (
  `Id` CHAR(36) NOT NULL,
  `CheckDelay` BIGINT NOT NULL,
  `DownloadEnd` TIME(6) NOT NULL,
  `DownloadStart` TIME(6) NOT NULL,
  `InstallUpdateOnIdle` TINYINT(1) NOT NULL,
  `PlayerId` CHAR(36) NOT NULL,
  `ReleaseType` LONGTEXT,
  `UpdateEnd` TIME(6) NOT NULL,
  `UpdatesDisabled` TINYINT(1) NOT NULL,
  `UpdateStart` TIME(6) NOT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `security_group_permissions` (
  `GroupId` CHAR(36) NOT NULL,
  `ObjectId` CHAR(36) NOT NULL,
  `Permission` INT,
  PRIMARY KEY (`GroupId`, `ObjectId`)
);

CREATE TABLE `security_groups` (
  `GroupId` CHAR(36) NOT NULL,
  `DisplayName` VARCHAR(255) NOT NULL,
  `ClientId` CHAR(36),
  PRIMARY KEY (`GroupId`)
);

CREATE TABLE `security_objects` (
  `ObjectId` CHAR(36) NOT NULL,
  `DisplayName` VARCHAR(45),
  PRIMARY KEY (`ObjectId`)
);

CREATE TABLE `security_user_permissions` (
  `UserId` CHAR(36) NOT NULL,
  `ObjectId` CHAR(36) NOT NULL,
  `Permission` INT,
  PRIMARY KEY (`UserId`, `ObjectId`)
);

CREATE TABLE `shared_reel_playlists` (
  `PlaylistId` CHAR(36) NOT NULL,
  `UserId` CHAR(36) NOT NULL,
  PRIMARY KEY (`PlaylistId`, `UserId`)
);

CREATE TABLE `special_events_playlists` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `PlayerId` CHAR(36) NOT NULL,
  `PlaylistId` CHAR(36) NOT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `tags` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `ClientId` CHAR(36) NOT NULL,
  `Name` VARCHAR(50) NOT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `tracks_first_aired_by_quarter` (
  `TrackId` CHAR(36) NOT NULL,
  `PlaylistId` CHAR(36) NOT NULL,
  `Year` INT NOT NULL,
  `Quarter` SMALLINT NOT NULL,
  `FirstPlayedLocal` DATETIME(6) NOT NULL,
  PRIMARY KEY (`TrackId`, `PlaylistId`, `Year`, `Quarter`)
);

CREATE TABLE `updates` (
  `UpdateID` CHAR(36) NOT NULL,
  `Channel` VARCHAR(45),
  `URI` VARCHAR(200),
  `Version` VARCHAR(45),
  `VersionNumber` INT,
  PRIMARY KEY (`UpdateID`)
);

CREATE TABLE `updates_pcsettings` (
  `PlayerId` CHAR(36) NOT NULL,
  `UpdatedUTC` DATETIME(6) NOT NULL,
  PRIMARY KEY (`PlayerId`)
);

CREATE TABLE `updates_pctemplates` (
  `PlayerId` CHAR(36) NOT NULL,
  `UpdatedUTC` DATETIME(6) NOT NULL,
  PRIMARY KEY (`PlayerId`)
);

CREATE TABLE `updates_playersettings` (
  `PlayerId` CHAR(36) NOT NULL,
  `UpdatedUTC` DATETIME(6) NOT NULL,
  PRIMARY KEY (`PlayerId`)
);

CREATE TABLE `updates_playlist_tracks` (
  `PlaylistId` CHAR(36) NOT NULL,
  `UpdatedUTC` DATETIME(6) NOT NULL,
  PRIMARY KEY (`PlaylistId`)
);

CREATE TABLE `updates_playlists` (
  `PlayerId` CHAR(36) NOT NULL,
  `UpdatedUTC` DATETIME(6) NOT NULL,
  PRIMARY KEY (`PlayerId`)
);

CREATE TABLE `updates_reelplaylists` (
  `PlayerId` CHAR(36) NOT NULL,
  `UpdatedUTC` DATETIME(6) NOT NULL,
  PRIMARY KEY (`PlayerId`)
);

CREATE TABLE `updates_special_playlists` (
  `PlayerId` CHAR(36) NOT NULL,
  `UpdatedUTC` DATETIME(6) NOT NULL,
  PRIMARY KEY (`PlayerId`)
);

CREATE TABLE `updates_surveys` (
  `PlayerId` CHAR(36) NOT NULL,
  `UpdatedUTC` DATETIME(6) NOT NULL,
  PRIMARY KEY (`PlayerId`)
);

CREATE TABLE `user_accounts` (
  `Id` CHAR(36) NOT NULL,
  `Type` INT NOT NULL,
  `AdvertHomeFolderId` BIGINT NOT NULL,
  `ClientId` CHAR(36) NOT NULL,
  `DisplayName` VARCHAR(100),
  `Email` VARCHAR(100) NOT NULL,
  `HomeGroupId` CHAR(36),
  `Login` VARCHAR(500) NOT NULL,
  `Password` VARCHAR(500) NOT NULL,
  `SecurityGroupId` CHAR(36),
  PRIMARY KEY (`Id`)
);

CREATE TABLE `user_settings` (
  `UserId` CHAR(36) NOT NULL,
  `Settings` LONGTEXT,
  PRIMARY KEY (`UserId`)
);

CREATE TABLE `userclaims` (
  `Id` CHAR(36) NOT NULL,
  `ClientId` CHAR(36) NOT NULL,
  `Type` VARCHAR(200) NOT NULL,
  `Value` VARCHAR(200) NOT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `visitor_statistics` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `Age` INT NOT NULL,
  `AgeDisp` INT NOT NULL,
  `Gender` TINYINT(1) NOT NULL,
  `PlayerId` CHAR(36) NOT NULL,
  `TimeFrom` BIGINT NOT NULL,
  `TimeTo` BIGINT NOT NULL,
  PRIMARY KEY (`Id`)
);

