/*
 * Seeds one client, folder, player, playlist update stamp and two-track bundle through a single
 * context and one save, then opens a second context to read them back and print them. The two
 * freshly generated ids are the only state the phases share. The connection string comes from the
 * first argument, then the CMS_CONNECTION variable, then a local default.
 */
using System;
using System.Data.Entity;
using System.Linq;
using TelleRo.Cms.EF.Entities;
using AppContext = TelleRo.Cms.EF.Entities.AppContext;

// Writes a client, a player in a folder, its playlists' UTC update stamp and a playlist with two tracks,
// then reads them back.
var connectionString = args.Length > 0 ? args[0]
    : Environment.GetEnvironmentVariable("CMS_CONNECTION") ?? "server=localhost;user id=cms;password=cms;database=cmsos";

// The read phase filters by these ids, so rows left by earlier runs are not printed.
var clientId = Guid.NewGuid();
var folderId = Guid.NewGuid();
using (var context = new AppContext(connectionString))
{
    context.Clients.Add(new Client { ClientId = clientId, DisplayName = "Corner Shop", Prefix = "cs" });
    context.pointstrees.Add(new pointstree { PointsTreeID = folderId, Name = "Downtown" });
    context.players.Add(new player
    {
        PlayerID = Guid.NewGuid(), ClientID = clientId, PointsTreeID = folderId, Name = "Till 1", HardwareID = "hw-0001",
        APIVersion = "2.0", MAC = "00:11:22:33:44:55", Registered = DateTime.Now, LastSeen = DateTime.Now, LastReported = DateTime.Now,
        ServiceStateRelation = new PlayerServiceStateRelations { ServiceState = new PlayerServiceState { Name = "Online" }, UpdatedTimestamp = DateTime.Now },
    });
    // Local holds only entities tracked by this context, so Single finds the player added just
    // above without querying the database; Find at the read side looks the stamp up by the
    // player's id.
    context.UpdatesPlaylists.Add(new UpdatesPlaylists { PlayerId = context.players.Local.Single().PlayerID, UpdatedUTC = DateTime.UtcNow });
    // The tracks are attached through the bundle's CoreDesigns collection instead of being given a
    // bundle id, so the link to the bundle comes from that relationship.
    context.bundles.Add(new Bundle
    {
        BundleID = Guid.NewGuid(), ClientId = clientId, Name = "Morning", Added = DateTime.Now, Updated = DateTime.Now,
        CoreDesigns =
        {
            new CoreDesign { DesignID = Guid.NewGuid(), BundleOrder = 1, TrackName = "Sunrise", URN = "tracks/sunrise.mp3", Added = DateTime.Now },
            new CoreDesign { DesignID = Guid.NewGuid(), BundleOrder = 2, TrackName = "Coffee", URN = "tracks/coffee.mp3", Added = DateTime.Now },
        },
    });
    context.SaveChanges();
}

// A new context starts with nothing tracked, so the reads below come from the database rather than
// from the objects created above.
using (var context = new AppContext(connectionString))
{
    var folder = context.pointstrees.Include(f => f.players).Single(f => f.PointsTreeID == folderId);
    foreach (var player in folder.players)
    {
        Console.WriteLine($"Folder {folder.Name}: player {player.Name} of {player.client.DisplayName}, state {player.ServiceStateRelation.ServiceState.Name}");
        var updated = context.UpdatesPlaylists.Find(player.PlayerID).UpdatedUTC;
        // Printing Kind shows whether the UTC kind set on write survived the round trip through
        // the database.
        Console.WriteLine($"Playlists updated {updated:u} (Kind {updated.Kind})");
    }

    foreach (var bundle in context.bundles.Include(b => b.CoreDesigns).Where(b => b.ClientId == clientId))
    {
        // Included collections have no guaranteed order, so sorting by BundleOrder prints
        // "Sunrise, Coffee" for orders 1 and 2.
        Console.WriteLine($"Playlist {bundle.Name}: " + string.Join(", ", bundle.CoreDesigns.OrderBy(d => d.BundleOrder).Select(d => d.TrackName)));
    }
}
