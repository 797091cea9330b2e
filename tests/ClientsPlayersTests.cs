/*
 * Round-trips a player and the rows that hang off it through the database, and checks that a
 * player missing required strings fails validation. The first test writes in one context and reads
 * in a second, so each assertion sees what the store returned rather than objects still tracked
 * from the write. Db.NewPlayer creates and saves the client and player first. Related rows are
 * then attached and written by later SaveChanges calls, with a save placed wherever a following
 * row needs a key the store has just assigned.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;
using TelleRo.Cms.EF.Entities.Entities.ClientHomeFolder;
using TelleRo.Cms.EF.Entities.Entities.TimeSync;
using TelleRo.Cms.EF.Entities.PlayerMultiscreen;
using Xunit;

namespace TelleRo.Cms.EF.Entities.Tests
{
    public class ClientsPlayersTests
    {
        [Fact]
        public void PlayersAndWhatHangsOnThemComeBack()
        {
            // playerId and clientId are filled inside the first context and read back in the
            // second; folderId and sourceId are chosen up front so rows can reference them before
            // any save.
            Guid playerId, clientId, folderId = Guid.NewGuid(), sourceId = Guid.NewGuid();
            using (var context = Db.Open())
            {
                // Find checks the context and then the database and returns null when the row is
                // missing, so the root is added only when absent and reruns against the same
                // database reuse it; the second context reads this same root back to check that it
                // lists the new folder.
                var root = context.pointstrees.Find(Guid.Empty) ?? context.pointstrees.Add(pointstree.GetSuperUserRootNode());
                context.pointstrees.Add(new pointstree { PointsTreeID = folderId, Name = "North", ParentID = root.PointsTreeID });
                // The player is already saved at this point, so the assignments below change a
                // tracked entity and are written by the next SaveChanges.
                var player = Db.NewPlayer(context);
                playerId = player.PlayerID;
                clientId = player.ClientID.Value;
                player.PointsTreeID = folderId;
                player.playeraddress = new playeraddress { Address = "1 High St", Latitude = 51.5 };
                player.playerdata = new PlayerData { IpAddress = "10.0.0.5", UtcOffsetMinutes = 120 };
                player.playerlicense = new playerlicense { LicenseKey = Guid.NewGuid(), LicenseActive = true };
                player.playerlimit = new playerlimit { DayLimit = 500 };
                player.playerstatus = new playerstatus { ErrorCount = 3 };
                player.programupdated = new programupdated { Time = DateTime.Now };
                player.corezonelayouts.Add(new corezonelayout { ZoneID = Guid.NewGuid(), Width = 1920, Height = 1080 });
                player.RemoteCtrlSettings.Add(new RemoteCtrlSettings { Id = Guid.NewGuid(), ReleaseType = "RELEASE", DownloadStart = new TimeSpan(23, 0, 0) });
                context.coreeventsources.Add(new coreeventsource { SourceID = sourceId, Name = "Updater" });
                // The log row points at the player and the source by key only; the second context
                // reaches it through the player's remote_ctrl_log collection and its
                // coreeventsource navigation.
                context.remote_ctrl_log.Add(new remote_ctrl_log { PlayerId = playerId, SourceId = sourceId, Data = "started", Level = "Info", LoggedUtc = DateTime.UtcNow, Code = 7 });
                player.playlisttasks.Add(new playlisttask { PlaylistTaskID = Guid.NewGuid(), Time = DateTime.Now });
                player.specialeventsplaylists.Add(new specialeventsplaylists { PlaylistId = Guid.NewGuid() });
                context.PlayerScreenSettings.Add(new PlayerScreenSettings { PlayerId = playerId, ScreenOrientation = new PlayerScreenOrientation { Name = "Portrait" } });
                var mode = context.PlayerMultiscreenModes.Find("Wall") ?? context.PlayerMultiscreenModes.Add(new PlayerMultiscreenMode { Id = "Wall" });
                var wall = context.PlayerMultiscreenSettingsEntities.Add(new PlayerMultiscreenSettingsEntity { OwnedByClientId = clientId, MultiscreenModeId = mode.Id, MasterPlayerIPAddressStr = "10.0.0.5" });
                // The multiscreen map row below copies wall.Id by value instead of linking through
                // a navigation, so wall is saved first to have its key; the tag map after the next
                // save follows the same order.
                context.SaveChanges();
                context.PlayerMultiscreenSettingsEntityPlayerEntityMap.Add(new PlayerMultiscreenSettingsEntityPlayerEntityMap { PlayerId = playerId, SettingsId = wall.Id });
                // The settings row is created through the map, so one save inserts both and fills
                // the map's keys from the player and the new settings.
                player.TimeSyncSettingsPlayerMaps.Add(new TimeSyncSettingsPlayerMap { TimeSyncSettings = new TimeSyncSettingsEntity { ClientId = clientId, Name = "NTP", Enabled = true } });
                var tag = context.Tags.Add(new TagEntity { ClientId = clientId, Name = "Mall" });
                context.SaveChanges();
                context.PlayerTagMaps.Add(new PlayerTagMap { PlayerId = playerId, TagId = tag.Id });
                context.ClientHomeFolders.Add(new ClientHomeFolder { ClientId = clientId, PlayerFolderId = folderId, AdvertFolder = new ReelPlaylistFolder { ClientId = clientId, Name = "Ads" } });
                context.SaveChanges();
            }

            using (var context = Db.Open())
            {
                // Single on ClientID holds because NewPlayer made a fresh client whose only player
                // is this one.
                var player = context.players.Include(p => p.playeraddress).Include(p => p.RemoteCtrlSettings).Single(p => p.ClientID == clientId);
                Assert.Equal("1 High St", player.playeraddress.Address);
                Assert.Equal(new TimeSpan(23, 0, 0), player.RemoteCtrlSettings.Single().DownloadStart);
                // playerdata, playerlicense, playerlimit and playerstatus are read without
                // Include, so this assertion depends on those navigations loading on first access;
                // each .Value throws if its nullable field came back empty.
                Assert.Equal((120, true, 500L, 3), (player.playerdata.UtcOffsetMinutes.Value, player.playerlicense.LicenseActive, player.playerlimit.DayLimit, player.playerstatus.ErrorCount.Value));
                Assert.NotNull(player.programupdated);
                // The Online state comes from the relation that NewPlayer attaches to every player
                // it creates.
                Assert.Equal("Online", player.ServiceStateRelation.ServiceState.Name);
                Assert.Equal(1920, player.corezonelayouts.Single().Width);
                Assert.Equal("Updater", player.remote_ctrl_log.Single().coreeventsource.Name);
                Assert.Single(player.playlisttasks);
                Assert.Single(player.specialeventsplaylists);
                Assert.Equal("NTP", context.TimeSyncSettingsPlayerMaps.Include(m => m.TimeSyncSettings).Single(m => m.PlayerId == playerId).TimeSyncSettings.Name);

                var folder = context.pointstrees.Include(f => f.players).Single(f => f.PointsTreeID == folderId);
                Assert.Equal(playerId, folder.players.Single().PlayerID);
                // This holds because the folder loaded above and the one in the root's child
                // collection resolve to the same tracked instance within this context.
                Assert.Contains(folder, context.pointstrees.Find(Guid.Empty).pointstree1);
                Assert.Equal(playerId, context.Clients.Find(clientId).players.Single().PlayerID);
                Assert.Equal("Portrait", context.PlayerScreenSettings.Single(s => s.PlayerId == playerId).ScreenOrientation.Name);
                var wallId = context.PlayerMultiscreenSettingsEntityPlayerEntityMap.Single(m => m.PlayerId == playerId).SettingsId;
                Assert.Equal("Wall", context.PlayerMultiscreenSettingsEntities.Find(wallId).MultiscreenModeId);
                Assert.Equal("Mall", context.Tags.Find(context.PlayerTagMaps.Single(m => m.PlayerId == playerId).TagId).Name);
                var home = context.ClientHomeFolders.Find(clientId);
                Assert.Equal(("North", "Ads"), (home.PlayerFolder.Name, home.AdvertFolder.Name));
            }
        }

        [Fact]
        public void PlayerWithoutNameOrHardwareIdIsRejected()
        {
            using (var context = Db.Open())
            {
                var player = Db.NewPlayer(context);
                player.Name = null;
                player.HardwareID = null;
                // NewPlayer saved a valid player, so clearing both strings afterwards makes the
                // next save an update that fails validation.
                var error = Assert.Throws<DbEntityValidationException>(() => context.SaveChanges());
                // Exactly one entity must be invalid, and sorting the property names makes the
                // check independent of the order in which errors are reported.
                Assert.Equal(new[] { "HardwareID", "Name" }, error.EntityValidationErrors.Single().ValidationErrors.Select(e => e.PropertyName).OrderBy(n => n));
            }
        }
    }
}
