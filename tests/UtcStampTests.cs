/*
 * Writes one millisecond-precise stamp into many date columns across update markers, counters,
 * surveys, UI templates, long-running tasks, distributives and schedule templates. It then reads
 * them back in another context. Each must return the exact value with DateTimeKind.Utc, even
 * though Stamp itself is Unspecified, so the kind is set when the property is read. An unset
 * completion time must stay null, and a player's Registered must keep Unspecified.
 */
using System;
using System.Linq;
using TelleRo.Cms.EF.Entities.Entities.DataUpdates;
using TelleRo.Cms.EF.Entities.Entities.LongRunningTasks;
using TelleRo.Cms.EF.Entities.LongRunningTasks;
using TelleRo.Cms.EF.Entities.PlayerDistributives;
using TelleRo.Cms.EF.Entities.ScheduleTemplates;
using TelleRo.Cms.EF.Entities.Statistics;
using Xunit;

namespace TelleRo.Cms.EF.Entities.Tests
{
    public class UtcStampTests
    {
        /// <summary>
        /// Stamp has a millisecond part and Kind Unspecified, so both a truncated fraction and a
        /// missing Utc kind are caught.
        /// </summary>
        private static readonly DateTime Stamp = new DateTime(2026, 3, 4, 5, 6, 7, 891);

        [Fact]
        public void MarkedStampsComeBackAsUtcAndOthersUnspecified()
        {
            Guid playerId, playlistId = Guid.NewGuid();
            long taskId, openTaskId, distributiveId, templateId;
            int surveyId, templateUiId;
            using (var context = Db.Open())
            {
                var player = Db.NewPlayer(context);
                playerId = player.PlayerID;
                var clientId = player.ClientID.Value;
                var user = Db.NewUser(context, clientId);
                context.UpdatesPcSettings.Add(new UpdatesPcSettings { PlayerId = playerId, UpdatedUTC = Stamp });
                context.UpdatesPcTemplates.Add(new UpdatesPcTemplates { PlayerId = playerId, UpdatedUTC = Stamp });
                context.UpdatesPlayerSettings.Add(new UpdatesPlayerSettings { PlayerId = playerId, UpdatedUTC = Stamp });
                context.UpdatesPlaylists.Add(new UpdatesPlaylists { PlayerId = playerId, UpdatedUTC = Stamp });
                context.UpdatesReelPlaylists.Add(new UpdatesReelPlaylists { PlayerId = playerId, UpdatedUTC = Stamp });
                context.UpdatesSpecialPlaylists.Add(new DataUpdates.UpdatesSpecialPlaylists { PlayerId = playerId, UpdatedUTC = Stamp });
                context.UpdatesSurveys.Add(new UpdatesSurveys { PlayerId = playerId, UpdatedUTC = Stamp });
                context.UpdatesPlaylistTracks.Add(new UpdatesPlaylistTracks { PlaylistId = playlistId, UpdatedUTC = Stamp });
                context.PlayerTrafficCounters.Add(new PlayerTrafficCounterEntity { PlayerId = playerId, UpdatedUTC = Stamp });
                var survey = context.PcSurveys.Add(new PcSurvey { ClientId = clientId, Name = "Service", UpdatedUtc = Stamp });
                var template = context.PcUiTemplates.Add(new PcUiTemplate { ClientId = clientId, Name = "Blue", TemplateFilePath = "blue.zip", UpdatedUtc = Stamp });
                // The Guid suffix keeps the queue's string key unique across runs.
                var queue = new LongRunningTaskQueueEntity { Id = "import-" + Guid.NewGuid() };
                var status = new LongRunningTaskEntityStatus { Name = "Done" };
                // Both tasks share one queue and one status object, so each of those is inserted
                // once. The second task leaves CompletedAtUTC unset for the null case.
                var task = context.LongRunningTasks.Add(new LongRunningTaskEntity { ClientId = clientId, TaskQueue = queue, TaskStatus = status, CreatedAtUTC = Stamp, CompletedAtUTC = Stamp });
                var openTask = context.LongRunningTasks.Add(new LongRunningTaskEntity { ClientId = clientId, TaskQueue = queue, TaskStatus = status, CreatedAtUTC = Stamp });
                var distributive = context.PlayerDistributives.Add(new PlayerDistributiveEntity
                {
                    PlatformEntity = new PlayerDistributivePlatformEntity { Name = "Linux" }, Name = "Player", ReleasedDateUtc = Stamp, UpdatedAt = Stamp,
                });
                var scheduleTemplate = context.ScheduleTemplates.Add(new ScheduleTemplateEntity { OwnedByClientId = clientId, CreatedByUserId = user.Id, Name = "Week", CreatedAtUtc = Stamp, UpdatedAtUtc = Stamp });
                context.SaveChanges();
                taskId = task.Id;
                openTaskId = openTask.Id;
                distributiveId = distributive.Id;
                templateId = scheduleTemplate.Id;
                surveyId = survey.Id;
                templateUiId = template.Id;
            }

            using (var context = Db.Open())
            {
                // The entities are loaded in a new context, so their kinds come from reading the
                // rows, not from the objects saved above.
                var task = context.LongRunningTasks.Find(taskId);
                var distributive = context.PlayerDistributives.Find(distributiveId);
                var template = context.ScheduleTemplates.Find(templateId);
                var stamps = new[]
                {
                    context.UpdatesPcSettings.Find(playerId).UpdatedUTC, context.UpdatesPcTemplates.Find(playerId).UpdatedUTC,
                    context.UpdatesPlayerSettings.Find(playerId).UpdatedUTC, context.UpdatesPlaylists.Find(playerId).UpdatedUTC,
                    context.UpdatesReelPlaylists.Find(playerId).UpdatedUTC, context.UpdatesSpecialPlaylists.Find(playerId).UpdatedUTC,
                    context.UpdatesSurveys.Find(playerId).UpdatedUTC, context.UpdatesPlaylistTracks.Find(playlistId).UpdatedUTC,
                    context.PlayerTrafficCounters.Find(playerId).UpdatedUTC, context.PcSurveys.Find(surveyId).UpdatedUtc,
                    context.PcUiTemplates.Find(templateUiId).UpdatedUtc, task.CreatedAtUTC, task.CompletedAtUTC.Value,
                    distributive.ReleasedDateUtc, distributive.UpdatedAt, template.CreatedAtUtc, template.UpdatedAtUtc,
                };
                // DateTime equality ignores Kind, so the tuple compares value and Kind separately;
                // each stamp must equal Stamp to the millisecond and be Utc.
                Assert.All(stamps, stamp => Assert.Equal((Stamp, DateTimeKind.Utc), (stamp, stamp.Kind)));
                // The unset completion time must come back null rather than as a default date.
                Assert.Null(context.LongRunningTasks.Single(t => t.Id == openTaskId).CompletedAtUTC);
                // A date outside the list above keeps Unspecified, showing the Utc kind is applied
                // per property rather than to every DateTime.
                Assert.Equal(DateTimeKind.Unspecified, context.players.Find(playerId).Registered.Kind);
            }
        }
    }
}
