/*
 * Builds a playlist bundle with ordered tracks, an archive, categories, player-specific schedules,
 * reels, tags, folders, sharing, track limits and media catalog rows, then checks each of them
 * from a new context. Rows that only copy another row's key are added after the first save, which
 * assigns the tag and folder keys they need. A second test expects a bundle with no name to fail
 * validation.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;
using TelleRo.Cms.EF.Entities.Entities.MediaCatalog;
using TelleRo.Cms.EF.Entities.PlaylistTracks;
using Xunit;

namespace TelleRo.Cms.EF.Entities.Tests
{
    public class PlaylistsTests
    {
        [Fact]
        public void PlaylistsTracksAndCategoriesComeBack()
        {
            // trackId is reused as the key of the first track, its date limitation and its URL
            // row, all of which are found by it below.
            Guid bundleId = Guid.NewGuid(), trackId = Guid.NewGuid(), playerId, playlistId = Guid.NewGuid(), groupId = Guid.NewGuid();
            int genreId, moodId, typeId, folderId;
            using (var context = Db.Open())
            {
                var player = Db.NewPlayer(context);
                playerId = player.PlayerID;
                var bundle = context.bundles.Add(new Bundle { BundleID = bundleId, Name = "Lunch", Bundles_archive = new bundles_archive { Added = DateTime.Now } });
                // Tracks are added in BundleOrder 3, 1, 2; the read-back sorts by BundleOrder, so
                // the expected URN order a, b, c comes from that field, not from insertion.
                bundle.CoreDesigns.Add(new CoreDesign { DesignID = Guid.NewGuid(), BundleOrder = 3, URN = "c.mp3" });
                bundle.CoreDesigns.Add(new CoreDesign { DesignID = trackId, BundleOrder = 1, URN = "a.mp3" });
                bundle.CoreDesigns.Add(new CoreDesign { DesignID = Guid.NewGuid(), BundleOrder = 2, URN = "b.mp3" });
                bundle.CoreDesignsArchive.Add(new coredesigns_archive { DesignID = Guid.NewGuid(), URN = "old.mp3", Removed = DateTime.Now });
                // The collection initializer adds the bundle to each category's existing Bundles
                // collection, and the read-back checks the link both through navigations and
                // through the map entity sets.
                var genre = context.PlaylistCategoryGenres.Add(new PlaylistCategoryGenre { Name = "Jazz", Bundles = { bundle } });
                var mood = context.PlaylistCategoryMoods.Add(new PlaylistCategoryMood { Name = "Calm", Bundles = { bundle } });
                var type = context.PlaylistCategoryBuisnessTypes.Add(new PlaylistCategoryBuisnessType { Name = "Cafe", Bundles = { bundle } });
                // The schedule belongs to both the new player and this bundle; its reel is added
                // through the schedule's collection, so the save links the reel to the schedule.
                var ext = context.playlistexts.Add(new playlistext { PlaylistID = playlistId, PlayerID = playerId, BundleID = bundleId, WeekDays = 127 });
                ext.playlistextreels.Add(new playlistextreel { PlaylistReelRecordID = Guid.NewGuid(), BundleID = bundleId, Skip = 4 });
                context.reels.Add(new reel { ReelRecordID = Guid.NewGuid(), BundleID = bundleId, PlayerID = playerId, PlayOrder = 1 });
                var folder = context.ReelPlaylistFolders.Add(new ReelPlaylistFolder { ClientId = player.ClientID.Value, Name = "Adverts", Left = 1, Right = 2 });
                context.PlaylistTrackLimitations.Add(new PlaylistTrackLimitations { TrackId = trackId, DateFrom = new DateTime(2026, 1, 1), DateTo = new DateTime(2026, 2, 1) });
                context.PlaylistTrackUrlEntities.Add(new PlaylistTrackUrlEntity { TrackId = trackId, Url = "https://cdn.shop.test/a.mp3" });
                var tag = context.Tags.Add(new TagEntity { ClientId = player.ClientID.Value, Name = "Summer" });
                context.DbMediaCatalogGroups.Add(new DbMediaCatalogGroup { Id = groupId, Name = "Main", Order = 1 });
                // The catalog map row is written by key alone; the read-back finds it by group id.
                context.DbMediaCatalogGroupMediaCatalogIdMap.Add(new DbMediaCatalogGroupMediaCatalogId { CatalogGroupId = groupId, MediaCatalogId = 9 });
                context.SaveChanges();
                (genreId, moodId, typeId, folderId) = (genre.GenreId, mood.Id, type.Id, folder.Id);
                // tag.Id and folderId come from the first save, which is why these map rows are
                // added only after it.
                context.PlaylistTagMaps.Add(new PlaylistTagMap { PlaylistId = bundleId, TagId = tag.Id });
                context.ReelPlaylistFolderMaps.Add(new ReelPlaylistFolderMap { FolderId = folderId, ReelPlaylistId = bundleId });
                // NewUser is called before the shared row is added and saves the context, so the
                // two maps above are written by that call and the shared row by the final
                // SaveChanges.
                context.SharedReelPlaylists.Add(new SharedReelPlaylist { PlaylistId = bundleId, UserId = Db.NewUser(context, player.ClientID.Value).Id });
                context.SaveChanges();
            }

            using (var context = Db.Open())
            {
                Assert.Equal(new[] { "a.mp3", "b.mp3", "c.mp3" }, context.coredesigns.Where(d => d.BundleID == bundleId).OrderBy(d => d.BundleOrder).Select(d => d.URN).ToArray());
                // Only the genres are included; the archive and the archived tracks are read
                // without Include, so those assertions depend on navigations loading on first
                // access.
                var bundle = context.bundles.Include(b => b.PlaylistCategoriesGenres).Single(b => b.BundleID == bundleId);
                Assert.Equal("Jazz", bundle.PlaylistCategoriesGenres.Single().Name);
                Assert.NotNull(bundle.Bundles_archive);
                Assert.Equal("old.mp3", bundle.CoreDesignsArchive.Single().URN);
                Assert.Equal(bundleId, context.PlaylistCategoryGenres.Find(genreId).Bundles.Single().BundleID);
                Assert.True(context.PlaylistCategoriesGenrePlaylistMaps.Any(m => m.GenreId == genreId && m.PlaylistId == bundleId));
                Assert.True(context.PlaylistCategoriesMoodPlaylistMaps.Any(m => m.MoodId == moodId && m.PlaylistId == bundleId));
                Assert.True(context.PlaylistCategoriesBuisnessTypePlaylistMaps.Any(m => m.BuisnessTypeId == typeId && m.PlaylistId == bundleId));
                var ext = context.players.Find(playerId).playlistexts.Single();
                Assert.Equal((127, 4), (ext.WeekDays, ext.playlistextreels.Single().Skip));
                // The player is new, so its only reel is the one added above.
                Assert.Equal(1, context.reels.Count(r => r.PlayerID == playerId));
                Assert.Equal("Summer", context.Tags.Find(context.PlaylistTagMaps.Single(m => m.PlaylistId == bundleId).TagId).Name);
                Assert.Equal(bundleId, context.ReelPlaylistFolderMaps.Single(m => m.FolderId == folderId).ReelPlaylistId);
                Assert.Single(context.SharedReelPlaylists.Where(s => s.PlaylistId == bundleId));
                Assert.Equal(new DateTime(2026, 2, 1), context.PlaylistTrackLimitations.Find(trackId).DateTo);
                Assert.Equal("https://cdn.shop.test/a.mp3", context.PlaylistTrackUrlEntities.Find(trackId).Url);
                Assert.Equal(9, context.DbMediaCatalogGroupMediaCatalogIdMap.Single(m => m.CatalogGroupId == groupId).MediaCatalogId);
                Assert.Equal("Main", context.DbMediaCatalogGroups.Find(groupId).Name);
            }
        }

        [Fact]
        public void BundleWithoutNameIsRejected()
        {
            using (var context = Db.Open())
            {
                // Only the key is set, and the test expects Name to be the one property that
                // validation reports.
                context.bundles.Add(new Bundle { BundleID = Guid.NewGuid() });
                var error = Assert.Throws<DbEntityValidationException>(() => context.SaveChanges());
                Assert.Equal("Name", error.EntityValidationErrors.Single().ValidationErrors.Single().PropertyName);
            }
        }
    }
}
