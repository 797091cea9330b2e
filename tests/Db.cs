/*
 * Opens the test database context and creates saved rows that several tests build on: a client
 * with one player, and a user account for a client. Both helpers call SaveChanges themselves, so
 * anything the caller has already added to the same context is saved along with the new rows.
 */
using System;
using TelleRo.Cms.EF.Entities;

namespace TelleRo.Cms.EF.Entities.Tests
{
    /// <summary>The database that scripts/db.sh loads, and rows that several tests need.</summary>
    internal static class Db
    {
        /// <summary>
        /// The CMS_CONNECTION environment variable, when set, overrides the built-in local
        /// connection string.
        /// </summary>
        public static readonly string ConnectionString = Environment.GetEnvironmentVariable("CMS_CONNECTION")
            ?? "server=localhost;user id=cms;password=cms;database=cmsos";

        public static AppContext Open()
        {
            return new AppContext(ConnectionString);
        }

        /// <summary>A client with one player (and the service state row that a player requires), saved.</summary>
        public static player NewPlayer(AppContext context, Guid? clientId = null)
        {
            // Without a client id a new client is created; with one, the player is attached to
            // that existing client.
            if (clientId == null)
            {
                clientId = Guid.NewGuid();
                context.Clients.Add(new Client { ClientId = clientId.Value, DisplayName = "Shop", Prefix = "sh" });
            }

            // A new Online service state row is created on every call rather than looked up.
            var state = new PlayerServiceState { Name = "Online" };
            var player = new player
            {
                PlayerID = Guid.NewGuid(), ClientID = clientId, Name = "Till 1", HardwareID = "hw-1", APIVersion = "2.0", MAC = "00:11",
                Registered = new DateTime(2026, 1, 2, 3, 4, 5), LastSeen = DateTime.Now, LastReported = DateTime.Now,
                ServiceStateRelation = new PlayerServiceStateRelations { ServiceState = state, UpdatedTimestamp = DateTime.Now },
            };
            context.players.Add(player);
            context.SaveChanges();
            return player;
        }

        /// <summary>A user account of the client, saved.</summary>
        public static UserAccount NewUser(AppContext context, Guid clientId)
        {
            // The login gets a fresh GUID suffix so every call produces a distinct login; the
            // email stays fixed and is checked by PlayerSoftwareTests.
            var user = new UserAccount { Id = Guid.NewGuid(), ClientId = clientId, Login = "anna" + Guid.NewGuid().ToString("N"), Password = "secret", Email = "anna@shop.test" };
            context.UserAccounts.Add(user);
            context.SaveChanges();
            return user;
        }
    }
}
