/*
 * Checks that LINQ-to-Entities queries return what .NET itself would compute. It covers paging,
 * LIKE matching with literal wildcards, two collection includes, deletes and stale saves,
 * translated functions and arithmetic, correlated subqueries, and the error for a function with no
 * translation. Most tests seed rows in one context and read them in a separately opened one, so
 * results come from queries rather than from tracked objects. Each query filters on a freshly
 * generated Guid key, so rows from other tests don't shift the counts.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Xunit;

namespace TelleRo.Cms.EF.Entities.Tests
{
    /// <summary>The MySQL that stubs/MySql.Data.Entity writes for AppContext's queries and saves.</summary>
    public class ProviderTests
    {
        /// <summary>
        /// Gives each design its index as BundleOrder, so ordering by BundleOrder reproduces the
        /// argument order. Returns only the key, and the context is disposed first, so callers must
        /// query to see the rows.
        /// </summary>
        private static Guid NewBundle(params string[] tracks)
        {
            var bundleId = Guid.NewGuid();
            using (var context = Db.Open())
            {
                var bundle = context.bundles.Add(new Bundle { BundleID = bundleId, Name = "Evening" });
                for (var i = 0; i < tracks.Length; i++)
                {
                    bundle.CoreDesigns.Add(new CoreDesign { DesignID = Guid.NewGuid(), BundleOrder = i, URN = tracks[i] });
                }

                context.SaveChanges();
            }

            return bundleId;
        }

        [Fact]
        public void SkipAndTakeReturnOnePageInOrder()
        {
            var bundleId = NewBundle("a", "b", "c", "d", "e");
            using (var context = Db.Open())
            {
                // Descending order gives e, d, c, b, a; skipping one and taking two yields d, c
                // only if the ordering is applied before the paging.
                var page = context.coredesigns.Where(d => d.BundleID == bundleId).OrderByDescending(d => d.BundleOrder).Skip(1).Take(2).Select(d => d.URN);
                Assert.Equal(new[] { "d", "c" }, page.ToArray());
                // Take without Skip over URN order must still give the two lowest strings, a and
                // b.
                Assert.Equal(new[] { "a", "b" }, context.coredesigns.Where(d => d.BundleID == bundleId).OrderBy(d => d.URN).Take(2).Select(d => d.URN).ToArray());
            }
        }

        [Fact]
        public void LikeMatchesPrefixesAndTextWithWildcardsLiterally()
        {
            // The names carry LIKE's special characters: % in the first, _ in both jingles and a
            // backslash in the last. Any of these passed unescaped would over-match.
            var bundleId = NewBundle("jingle_1%.mp3", "jingle_10.mp3", "news.mp3", @"ads\news.mp3");
            using (var context = Db.Open())
            {
                var tracks = context.coredesigns.Where(d => d.BundleID == bundleId);
                Assert.Equal(2, tracks.Count(d => d.URN.StartsWith("jingle")));
                // With % taken literally only the first name matches; as a wildcard, jingle_10.mp3
                // would match too and Single would throw.
                Assert.Equal("jingle_1%.mp3", tracks.Single(d => d.URN.Contains("1%")).URN);
                // No URN ends with an underscore; an unescaped _ would match any last character
                // and make Any true.
                Assert.False(tracks.Any(d => d.URN.EndsWith("_")));
                // The backslash must match itself rather than act as MySQL's default LIKE escape,
                // so only ads\news.mp3 counts.
                Assert.Equal(1, tracks.Count(d => d.URN.StartsWith(@"ads\n")));
            }
        }

        [Fact]
        public void IncludeOfTwoCollectionsKeepsEachRowOnce()
        {
            Guid playerId;
            using (var context = Db.Open())
            {
                var player = Db.NewPlayer(context);
                playerId = player.PlayerID;
                player.playlisttasks.Add(new playlisttask { PlaylistTaskID = Guid.NewGuid() });
                player.playlisttasks.Add(new playlisttask { PlaylistTaskID = Guid.NewGuid() });
                player.specialeventsplaylists.Add(new specialeventsplaylists { PlaylistId = Guid.NewGuid() });
                context.SaveChanges();
            }

            using (var context = Db.Open())
            {
                // With lazy loading off, the counts can come only from what the two Includes
                // loaded, so a bad join can't be hidden by a later separate load.
                context.Configuration.LazyLoadingEnabled = false;
                var player = context.players.Include(p => p.playlisttasks).Include(p => p.specialeventsplaylists).Single(p => p.PlayerID == playerId);
                // Two collections joined onto one player must still give 2 and 1, not one row per
                // task-playlist combination.
                Assert.Equal((2, 1), (player.playlisttasks.Count, player.specialeventsplaylists.Count));
            }
        }

        [Fact]
        public void DeletedRowsAreGoneAndSavingAVanishedRowFails()
        {
            var bundleId = NewBundle("a", "b");
            using (var context = Db.Open())
            {
                var bundle = context.bundles.Find(bundleId);
                context.coredesigns.Remove(bundle.CoreDesigns.First(d => d.URN == "a"));
                context.SaveChanges();
            }

            // The stale context loads the bundle before the inner context deletes it and its
            // designs, so its later update targets a missing row.
            using (var stale = Db.Open())
            {
                var bundle = stale.bundles.Find(bundleId);
                using (var context = Db.Open())
                {
                    context.bundles.Remove(context.bundles.Find(bundleId));
                    context.coredesigns.RemoveRange(context.coredesigns.Where(d => d.BundleID == bundleId));
                    context.SaveChanges();
                }

                bundle.Name = "Night";
                // EF expects the UPDATE to affect one row; zero affected rows raises
                // DbUpdateConcurrencyException.
                Assert.Throws<DbUpdateConcurrencyException>(() => stale.SaveChanges());
            }

            using (var context = Db.Open())
            {
                Assert.Null(context.bundles.Find(bundleId));
                Assert.False(context.coredesigns.Any(d => d.BundleID == bundleId));
            }
        }

        [Fact]
        public void FunctionsAndArithmeticBecomeMySqlThatGivesWhatDotNetGives()
        {
            using (var context = Db.Open())
            {
                var playerId = Db.NewPlayer(context).PlayerID;
                var day = new DateTime(2026, 1, 2);
                // TruncateTime drops the time of day, so the filter matches on the date alone.
                var row = context.players.Where(p => p.PlayerID == playerId && DbFunctions.TruncateTime(p.Registered) == day).Select(p => new
                {
                    Name = p.Name.ToLower() + "/" + p.Name.Substring(0, 4),
                    At = p.Name.IndexOf("1"),
                    p.Registered.Year,
                    Days = DbFunctions.DiffDays(p.Registered, DbFunctions.AddDays(p.Registered, 3)),
                    Seen = p.LastSeen <= DateTime.Now && p.LastSeen > DbFunctions.AddMinutes(DateTime.Now, -5),
                    Quotient = p.Name.Length / 4,
                    Ratio = p.Name.Length / 7.0,
                }).Single();
                // The expected values fit a six-character name. ToLower plus Substring(0, 4) gives
                // till 1/Till, IndexOf finds 1 at zero-based 5, and integer division gives 6 / 4 =
                // 1 while 6 / 7.0 keeps the fraction. DiffDays across AddDays(3) is typed int?,
                // hence the cast, and Seen requires LastSeen within the last five minutes.
                Assert.Equal(new { Name = "till 1/Till", At = 5, Year = 2026, Days = (int?)3, Seen = true, Quotient = 1, Ratio = 6 / 7.0 }, row);
            }
        }

        [Fact]
        public void AnyAllCountAndFirstOverANavigationReadTheOuterRow()
        {
            using (var context = Db.Open())
            {
                var clientId = Db.NewPlayer(context).ClientID.Value;
                Db.NewPlayer(context, clientId).Name = "Kiosk";
                context.SaveChanges();
                var client = context.Clients.Where(c => c.ClientId == clientId);
                // With two players, one of them Kiosk, Any finds the K name, All fails on Kiosk
                // and Count() > 2 fails, giving (1, 0, 0). Each inner query must correlate on the
                // outer client row.
                Assert.Equal((1, 0, 0), (client.Count(c => c.players.Any(p => p.Name.StartsWith("K"))), client.Count(c => c.players.All(p => p.Name.StartsWith("T"))), client.Count(c => c.players.Count() > 2)));
                Assert.Equal(2, client.Select(c => new { c.DisplayName, N = c.players.Count() }).Single().N);
                // Kiosk is expected first, so the other player's name must sort after it.
                Assert.Equal("Kiosk", client.Select(c => c.players.OrderBy(p => p.Name).Select(p => p.Name).FirstOrDefault()).Single());
            }
        }

        [Fact]
        public void AQueryThatMySqlCannotBeWrittenForNamesWhatIsMissing()
        {
            using (var context = Db.Open())
            {
                // Reverse has no MySQL translation here, so compiling fails with
                // EntityCommandCompilationException wrapping a NotSupportedException that names
                // the function.
                var error = Assert.Throws<EntityCommandCompilationException>(() => context.bundles.Where(b => DbFunctions.Reverse(b.Name) == "gninevE").ToList());
                Assert.IsType<NotSupportedException>(error.InnerException);
                Assert.Contains("Reverse", error.InnerException.Message);
            }
        }
    }
}
