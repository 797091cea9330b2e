/*
 * Writes event, play, ban, metadata, visitor, traffic and first-aired rows for a new player in one
 * context, then reads them back in a fresh one. Keys created up front, and a unique metadata name,
 * let the second context find exactly the rows this run wrote even when the database already holds
 * data from earlier runs.
 */
using System;
using System.Linq;
using TelleRo.Cms.EF.Entities.Entities.TrackPlayedStats;
using TelleRo.Cms.EF.Entities.Statistics;
using Xunit;

namespace TelleRo.Cms.EF.Entities.Tests
{
    public class LogsStatisticsTests
    {
        [Fact]
        public void LogsAndCountsComeBack()
        {
            Guid playerId, bundleId = Guid.NewGuid(), trackId = Guid.NewGuid(), eventId = Guid.NewGuid();
            // metadata is found by name below, so a fresh suffix keeps each run's row separate.
            var metadataName = "schema-" + Guid.NewGuid();
            using (var context = Db.Open())
            {
                var player = Db.NewPlayer(context);
                playerId = player.PlayerID;
                context.coreeventlogs.Add(new coreeventlog { EventID = eventId, PlayerID = playerId, Level = 2, Log = 1, Code = 404, Data = "missing", LoggedUtc = 1700000000 });
                // Three play logs at 100, 200 and 300; the read-back range from 200 inclusive to
                // 400 exclusive must return only the last two, in ascending order.
                foreach (var played in new long[] { 100, 200, 300 })
                {
                    context.coreplaylogs.Add(new coreplaylog { PlayerID = playerId, BundleID = bundleId, URN = Guid.NewGuid(), Played = played });
                }

                context.designsbanneds.Add(new designsbanned { PlayerID = playerId, URN = "banned.mp3" });
                context.metadatas.Add(new metadata { name = metadataName, value = "42" });
                player.VisitorStatistics.Add(new DbVisitorStatistics { Age = 30, AgeDisp = 5, Gender = true, TimeFrom = 100, TimeTo = 200 });
                // The counter is linked through the Player navigation and later found by playerId,
                // so its key is the player's key.
                context.PlayerTrafficCounters.Add(new PlayerTrafficCounterEntity { Player = player, UpdatedUTC = DateTime.UtcNow, DailyMb = 12 });
                // The two rows for the same track and playlist differ only in quarter and date, so
                // the query below must filter on Quarter to pick the first.
                context.TrackFirstAiredByQuarters.Add(new TrackFirstAiredByQuarter { TrackId = trackId, PlaylistId = bundleId, Year = 2026, Quarter = 2, FirstPlayedLocal = new DateTime(2026, 4, 3) });
                context.TrackFirstAiredByQuarters.Add(new TrackFirstAiredByQuarter { TrackId = trackId, PlaylistId = bundleId, Year = 2026, Quarter = 3, FirstPlayedLocal = new DateTime(2026, 7, 3) });
                context.SaveChanges();
            }

            using (var context = Db.Open())
            {
                // The second Find is answered from the context's cache without another query.
                Assert.Equal((404, "missing"), (context.coreeventlogs.Find(eventId).Code.Value, context.coreeventlogs.Find(eventId).Data));
                Assert.Equal(new long?[] { 200, 300 }, context.coreplaylogs.Where(l => l.PlayerID == playerId && l.Played >= 200 && l.Played < 400).OrderBy(l => l.Played).Select(l => l.Played).ToArray());
                Assert.Equal("banned.mp3", context.designsbanneds.Single(d => d.PlayerID == playerId).URN);
                Assert.Equal("42", context.metadatas.Find(metadataName).value);
                Assert.Equal(30, context.players.Find(playerId).VisitorStatistics.Single().Age);
                var counter = context.PlayerTrafficCounters.Find(playerId);
                Assert.Equal((12, "Till 1"), (counter.DailyMb, counter.Player.Name));
                Assert.Equal(new DateTime(2026, 4, 3), context.TrackFirstAiredByQuarters.Single(t => t.TrackId == trackId && t.Year == 2026 && t.Quarter == 2).FirstPlayedLocal);
            }
        }
    }
}
