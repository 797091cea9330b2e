/*
 * Stores a player update with its lookup values, a system tag linked to both the update and a new
 * player, a legacy update row, a distributive owned by a new user, and a license pin, then reads
 * them back in a fresh context. Lookup names carry a per-run suffix so the read-back counts see
 * only this run's rows. The second test removes one required string from an otherwise valid update
 * and expects a single validation error.
 */
using System;
using System.Data.Entity.Validation;
using System.Linq;
using TelleRo.Cms.EF.Entities.Entities.PlayerSystemTags;
using TelleRo.Cms.EF.Entities.PlayerDistributives;
using Xunit;

namespace TelleRo.Cms.EF.Entities.Tests
{
    public class PlayerSoftwareTests
    {
        /// <summary>
        /// Builds a valid update with every string set and a fresh Id, so each caller gets an
        /// independent row and a test can clear one field to provoke exactly one error.
        /// </summary>
        private static PlayerUpdate NewUpdate()
        {
            return new PlayerUpdate
            {
                Id = Guid.NewGuid(), PlayerType = "Audio", OsType = "Linux", OsArch = "arm64", OsVersion = "12", Version = "5.1.0",
                Description = "Fixes", Type = "deb", Filename = "player.deb", Checksum = "abc", SizeBytes = 1024, Created = DateTime.Now,
            };
        }

        [Fact]
        public void UpdatesTagsAndDistributivesComeBack()
        {
            var suffix = Guid.NewGuid().ToString("N");
            // Each lookup name ends in the same per-run suffix, so the six counts below are one
            // each and sum to 6 only if every row was stored once.
            string deb = "deb" + suffix, arm = "arm" + suffix, linux = "Linux" + suffix, twelve = "12" + suffix, audio = "Audio" + suffix, release = "RELEASE" + suffix;
            var update = NewUpdate();
            Guid playerId, licenseKey = Guid.NewGuid(), updateId = Guid.NewGuid();
            long tagId, platformId;
            using (var context = Db.Open())
            {
                var player = Db.NewPlayer(context);
                playerId = player.PlayerID;
                context.PlayerUpdates.Add(update);
                context.PlayerUpdateFileContainerTypes.Add(new PlayerUpdateFileContainerType { Name = deb });
                context.PlayerUpdateOsArches.Add(new PlayerUpdateOsArch { Name = arm });
                context.PlayerUpdateOsTypes.Add(new PlayerUpdateOsType { Name = linux });
                // The OS version refers to the OS type by its name string, and the read-back finds
                // the version by that same name.
                context.PlayerUpdateOsVersions.Add(new PlayerUpdateOsVersion { Name = twelve, OsType = linux });
                context.PlayerUpdatePlayerTypes.Add(new PlayerUpdatePlayerType { Name = audio });
                context.PlayerUpdateReleaseTypes.Add(new PlayerUpdateReleaseType { Name = release });
                var tag = context.PlayerSystemTags.Add(new PlayerSystemTagEntity { Title = "Beta" });
                // Both maps link the tag through navigations, so the save fills their keys from
                // the tag, the player and the update.
                context.PlayerSystemTagMaps.Add(new PlayerSystemTagEntityMap { Tag = tag, PlayerId = playerId });
                context.PlayerSystemTagPlayerUpdateMaps.Add(new PlayerSystemTagPlayerUpdateMap { Tag = tag, PlayerUpdate = update });
                context.updates.Add(new update { UpdateID = updateId, Version = "5.1", VersionNumber = 51, Channel = "stable" });
                var platform = context.PlayerDistributivePlatforms.Add(new PlayerDistributivePlatformEntity { Name = "Windows" });
                // NewUser runs before the distributive is added and calls SaveChanges itself,
                // saving everything added to this context so far; the final save then writes the
                // distributive and the license pin.
                context.PlayerDistributives.Add(new PlayerDistributiveEntity { PlatformEntity = platform, Name = "Setup", User = Db.NewUser(context, player.ClientID.Value) });
                context.license_pin.Add(new license_pin { LicenseKey = licenseKey, Pin = 4321 });
                context.SaveChanges();
                (tagId, platformId) = (tag.Id, platform.Id);
            }

            using (var context = Db.Open())
            {
                // update still holds the Id from the first context, which is enough to find the
                // stored row here.
                Assert.Equal("Beta", context.PlayerUpdates.Find(update.Id).PlayerSystemTagPlayerUpdateMaps.Single().Tag.Title);
                var tag = context.PlayerSystemTags.Find(tagId);
                Assert.Equal(playerId, tag.PlayerSystemTagMaps.Single().Player.PlayerID);
                Assert.Equal(update.Id, tag.PlayerSystemTagPlayerUpdateMaps.Single().PlayerUpdate.Id);
                Assert.Equal(tagId, context.players.Find(playerId).PlayerSystemTagMaps.Single().TagId);
                var distributive = context.PlayerDistributivePlatforms.Find(platformId).PlayerDistributives.Single();
                Assert.Equal(("Setup", "anna@shop.test"), (distributive.Name, distributive.User.Email));
                Assert.Equal(twelve, context.PlayerUpdateOsVersions.Single(v => v.OsType == linux).Name);
                Assert.Equal(6, new[]
                {
                    context.PlayerUpdateFileContainerTypes.Count(t => t.Name == deb), context.PlayerUpdateOsArches.Count(t => t.Name == arm),
                    context.PlayerUpdateOsTypes.Count(t => t.Name == linux), context.PlayerUpdateOsVersions.Count(t => t.Name == twelve),
                    context.PlayerUpdatePlayerTypes.Count(t => t.Name == audio), context.PlayerUpdateReleaseTypes.Count(t => t.Name == release),
                }.Sum());
                Assert.Equal(51, context.updates.Find(updateId).VersionNumber);
                Assert.Equal(4321, context.license_pin.Find(licenseKey).Pin);
            }
        }

        [Fact]
        public void UpdateWithoutARequiredStringIsRejected()
        {
            using (var context = Db.Open())
            {
                var update = NewUpdate();
                update.Checksum = null;
                context.PlayerUpdates.Add(update);
                var error = Assert.Throws<DbEntityValidationException>(() => context.SaveChanges());
                // Only Checksum was cleared, so the single invalid entity must report exactly one
                // error, on that property.
                Assert.Equal("Checksum", error.EntityValidationErrors.Single().ValidationErrors.Single().PropertyName);
            }
        }
    }
}
