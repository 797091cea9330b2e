/*
 * Central device entity, identified by PlayerID, that most other entities here hang off.
 * Single-reference navigations reach its address, data, license, limits, status, points tree,
 * program update record and service-state relation. Collections hold its zone layouts, extended
 * playlists, playlist tasks, special-event playlists, remote-control settings and log, advert
 * schedule maps, system tag maps, time-sync maps and visitor statistics. Its own columns store the
 * name, hardware ID, MAC, FaceID with FaceWidth and FaceHeight, Registered, LastSeen and
 * LastReported times, and a few flags. Links to a client and a points tree use nullable Guid keys,
 * so a player can exist without either.
 */
using System;
using System.Collections.Generic;
using TelleRo.Cms.EF.Entities.AdvertSchedules;
using TelleRo.Cms.EF.Entities.Entities.PlayerSystemTags;
using TelleRo.Cms.EF.Entities.Entities.TimeSync;

namespace TelleRo.Cms.EF.Entities
{
    public class player
    {
        /// <summary>
        /// The first five collections are HashSets, which ignore an Add of an element equal, under
        /// the element type's equality, to one already present; the rest are Lists, which keep
        /// duplicates.
        /// </summary>
        public player()
        {
            RemoteCtrlSettings = new HashSet<RemoteCtrlSettings>();

            playlistexts = new HashSet<playlistext>();

            playlisttasks = new HashSet<playlisttask>();

            specialeventsplaylists = new HashSet<specialeventsplaylists>();

            corezonelayouts = new HashSet<corezonelayout>();
            VisitorStatistics = new List<DbVisitorStatistics>();
            AdvertEventPlayerMaps = new List<AdvertEventPlayerMap>();
            AdvertExactTimeSchedulePlayerMaps = new List<AdvertExactTimeSchedulePlayerMap>();
            AdvertIntervalMinutesPlayerMaps = new List<AdvertIntervalMinutesPlayerMap>();
            AdvertIntervalTracksSchedulePlayerMaps = new List<AdvertIntervalTracksSchedulePlayerMap>();
            PlayerSystemTagMaps = new List<PlayerSystemTagEntityMap>();
            TimeSyncSettingsPlayerMaps = new List<TimeSyncSettingsPlayerMap>();
        }

        public virtual ICollection<AdvertEventPlayerMap> AdvertEventPlayerMaps { get; set; }

        public virtual ICollection<AdvertExactTimeSchedulePlayerMap> AdvertExactTimeSchedulePlayerMaps { get; set; }

        public virtual ICollection<AdvertIntervalMinutesPlayerMap> AdvertIntervalMinutesPlayerMaps { get; set; }

        public virtual ICollection<AdvertIntervalTracksSchedulePlayerMap> AdvertIntervalTracksSchedulePlayerMaps { get; set; }

        public string APIVersion { get; set; }

        /// <summary>
        /// ClientID is nullable, so this navigation is null for a player with no client.
        /// </summary>
        public virtual Client client { get; set; }

        public Guid? ClientID { get; set; }

        public virtual ICollection<corezonelayout> corezonelayouts { get; set; }

        public int FaceHeight { get; set; }

        public Guid FaceID { get; set; }

        public int FaceWidth { get; set; }

        public string HardwareID { get; set; }

        public DateTime LastReported { get; set; }

        public DateTime LastSeen { get; set; }

        public string MAC { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// This and the playerdata, playerlicense, playerlimit and playerstatus navigations each
        /// point to a class that carries its own PlayerID and a navigation back to this player.
        /// </summary>
        public virtual playeraddress playeraddress { get; set; }

        public virtual PlayerData playerdata { get; set; }

        public Guid PlayerID { get; set; }

        public virtual playerlicense playerlicense { get; set; }

        public virtual playerlimit playerlimit { get; set; }

        public virtual playerstatus playerstatus { get; set; }

        public virtual ICollection<PlayerSystemTagEntityMap> PlayerSystemTagMaps { get; set; }

        public virtual ICollection<playlistext> playlistexts { get; set; }

        public virtual ICollection<playlisttask> playlisttasks { get; set; }

        public virtual pointstree pointstree { get; set; }

        /// <summary>
        /// Nullable, so a player need not have a points tree, and pointstree is then null.
        /// </summary>
        public Guid? PointsTreeID { get; set; }

        public Guid ProgramID { get; set; }

        public virtual programupdated programupdated { get; set; }

        public DateTime Registered { get; set; }

        /// <summary>
        /// The constructor leaves this collection unassigned, so it is null on a player created
        /// with new until something sets it.
        /// </summary>
        public virtual ICollection<remote_ctrl_log> remote_ctrl_log { get; set; }

        public virtual ICollection<RemoteCtrlSettings> RemoteCtrlSettings { get; set; }

        public bool ReportDisabled { get; set; }

        /// <summary>
        /// A single reference, not a collection: through it a player reaches one
        /// PlayerServiceStateRelations row and from that row one PlayerServiceState.
        /// </summary>
        public virtual PlayerServiceStateRelations ServiceStateRelation { get; set; }

        public virtual ICollection<specialeventsplaylists> specialeventsplaylists { get; set; }

        public bool State { get; set; }

        public virtual ICollection<TimeSyncSettingsPlayerMap> TimeSyncSettingsPlayerMaps { get; set; }

        /// <summary>
        /// Inverse of DbVisitorStatistics.Player.
        /// </summary>
        public virtual ICollection<DbVisitorStatistics> VisitorStatistics { get; set; }
        public int MediaCatalogId { get; set; }
    }
}
