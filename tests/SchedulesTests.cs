/*
 * Saves one of each schedule kind for a single player and bundle in one SaveChanges, then reads
 * them back in another context through Find and navigation properties. It checks that times,
 * weekday strings, percents, flags and keys round-trip. Most links are object references rather
 * than keys, so the save has to order the inserts and fill generated ids into the dependent rows.
 */
using System;
using System.Linq;
using TelleRo.Cms.EF.Entities.AdvertSchedules;
using TelleRo.Cms.EF.Entities.ScheduleTemplates;
using Xunit;

namespace TelleRo.Cms.EF.Entities.Tests
{
    public class SchedulesTests
    {
        [Fact]
        public void TemplatesAndAdvertSchedulesComeBack()
        {
            // bundleId is chosen up front because the event schedule refers to the bundle by key,
            // not by reference.
            Guid bundleId = Guid.NewGuid(), playerId;
            long templateId, eventScheduleId;
            // morning includes seconds, so storage that dropped them would fail the TimeSpan
            // comparisons on read-back.
            var morning = new TimeSpan(7, 30, 15);
            using (var context = Db.Open())
            {
                var player = Db.NewPlayer(context);
                playerId = player.PlayerID;
                var clientId = player.ClientID.Value;
                var bundle = context.bundles.Add(new Bundle { BundleID = bundleId, ClientId = clientId, Name = "Ads" });
                var schedule = context.PlaylistSchedules.Add(new PlaylistScheduleEntity
                {
                    OwnedByClientId = clientId, Playlist = bundle, DateStart = new DateTime(2026, 5, 1), DateEnd = new DateTime(2026, 5, 31),
                    TimeStart = morning, TimeEnd = new TimeSpan(11, 0, 0), WeekDaysStr = "1,2,3", Percent = 50,
                });
                var template = context.ScheduleTemplates.Add(new ScheduleTemplateEntity { OwnedByClientId = clientId, CreatedByUserId = Db.NewUser(context, clientId).Id, Name = "May" });
                // The map holds only references, so template and schedule must be inserted first
                // and their generated keys copied into it.
                context.ScheduleTemplateMaps.Add(new ScheduleTemplatePlaylistScheduleMap { ScheduleTemplate = template, PlaylistSchedule = schedule });
                context.AdvertEvents.Add(new AdvertEvent { EventId = "door-open", ClientId = clientId });
                // The event schedule points at its event by the string key door-open and at the
                // bundle by bundleId, both added in this same save.
                var eventSchedule = context.AdvertEventSchedules.Add(new AdvertEventSchedule { EventId = "door-open", PlaylistId = bundleId, SuppressAds = true });
                context.AdvertEventPlayerMaps.Add(new AdvertEventPlayerMap { Schedule = eventSchedule, PlayerId = playerId });
                context.AdvertExactTimeSchedulePlayerMaps.Add(new AdvertExactTimeSchedulePlayerMap
                {
                    PlayerId = playerId, Schedule = new AdvertExactTimeSchedule { Playlist = bundle, TimesAtStr = "09:00", WeekDaysStr = "1" },
                });
                context.AdvertIntervalMinutesPlayerMaps.Add(new AdvertIntervalMinutesPlayerMap
                {
                    PlayerId = playerId, Schedule = new AdvertIntervalMinutesSchedule { Playlist = bundle, IntervalMinutes = 15, TimeStart = morning },
                });
                context.AdvertIntervalTracksSchedulePlayerMaps.Add(new AdvertIntervalTracksSchedulePlayerMap
                {
                    PlayerId = playerId, Schedule = new AdvertIntervalTracksSchedule { Playlist = bundle, IntervalTracks = 3, TimeEnd = morning },
                });
                context.SaveChanges();
                // These ids are read after SaveChanges because the database generates them on
                // insert; a value above zero shows the key came back.
                templateId = template.Id;
                eventScheduleId = eventSchedule.ScheduleId;
                Assert.True(schedule.Id > 0 && eventScheduleId > 0);
            }

            using (var context = Db.Open())
            {
                // Single also asserts that exactly one schedule is mapped to the template.
                var schedule = context.ScheduleTemplates.Find(templateId).ScheduleMaps.Single().PlaylistSchedule;
                // The expected percent is cast to short so the tuple's element types match the
                // entity's.
                Assert.Equal((morning, new TimeSpan(11, 0, 0), "1,2,3", (short)50), (schedule.TimeStart, schedule.TimeEnd, schedule.WeekDaysStr, schedule.Percent));
                var bundle = context.bundles.Find(bundleId);
                Assert.Equal("09:00", bundle.ExactTimeSchedules.Single().TimesAtStr);
                Assert.Equal((15, morning), (bundle.IntervalMinuteSchedules.Single().IntervalMinutes, bundle.IntervalMinuteSchedules.Single().TimeStart));
                Assert.Equal((3, morning), (bundle.IntervalTrackSchedules.Single().IntervalTracks, bundle.IntervalTrackSchedules.Single().TimeEnd));
                Assert.Equal(bundleId, schedule.Playlist.BundleID);
                var player = context.players.Find(playerId);
                Assert.True(player.AdvertEventPlayerMaps.Single().Schedule.SuppressAds);
                Assert.Equal(bundleId, player.AdvertExactTimeSchedulePlayerMaps.Single().Schedule.PlaylistId);
                Assert.Equal(15, player.AdvertIntervalMinutesPlayerMaps.Single().Schedule.IntervalMinutes);
                Assert.Equal(3, player.AdvertIntervalTracksSchedulePlayerMaps.Single().Schedule.IntervalTracks);
                // Matching both the event key and the player's client shows the event row was
                // stored with that client.
                Assert.Single(context.AdvertEvents.Where(e => e.EventId == "door-open" && e.ClientId == player.ClientID));
            }
        }
    }
}
