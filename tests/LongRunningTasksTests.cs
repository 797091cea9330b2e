/*
 * Creates two queued tasks for a new client, checks that they come back through their queue,
 * status and client, then updates one and confirms the change in a third context. Each using block
 * is a separate context, so every read comes from the database rather than from tracked objects.
 */
using System;
using System.Linq;
using TelleRo.Cms.EF.Entities.Entities.LongRunningTasks;
using TelleRo.Cms.EF.Entities.LongRunningTasks;
using Xunit;

namespace TelleRo.Cms.EF.Entities.Tests
{
    public class LongRunningTasksTests
    {
        [Fact]
        public void TasksAreQueuedTrackedAndUpdated()
        {
            Guid clientId = Guid.NewGuid();
            var queueId = "export-" + Guid.NewGuid();
            long runningId, doneId, laterId;
            using (var context = Db.Open())
            {
                context.Clients.Add(new Client { ClientId = clientId, DisplayName = "Florist", Prefix = "fl" });
                // The queue key is a string made unique per run, and the two statuses are added
                // afresh each run, which is why their task counts below are exactly two.
                var queue = context.LongRunningTaskQueues.Add(new LongRunningTaskQueueEntity { Id = queueId });
                var running = context.LongRunningTaskStatuses.Add(new LongRunningTaskEntityStatus { Name = "Running" });
                var done = context.LongRunningTaskStatuses.Add(new LongRunningTaskEntityStatus { Name = "Done" });
                // later is added before first but carries the later creation time, so ordering by
                // CreatedAtUTC rather than by insertion order is what puts "a" ahead of "b".
                var later = context.LongRunningTasks.Add(new LongRunningTaskEntity { ClientId = clientId, TaskQueue = queue, TaskStatus = running, CreatedAtUTC = new DateTime(2026, 6, 2), Data = "b" });
                var first = context.LongRunningTasks.Add(new LongRunningTaskEntity { ClientId = clientId, TaskQueue = queue, TaskStatus = running, CreatedAtUTC = new DateTime(2026, 6, 1), Data = "a", Comment = "nightly" });
                context.SaveChanges();
                (runningId, doneId, laterId) = (running.Id, done.Id, later.Id);
                // The ids were assigned by the save, so the two tasks must have received different
                // keys.
                Assert.NotEqual(first.Id, later.Id);
            }

            using (var context = Db.Open())
            {
                Assert.Equal(2, context.LongRunningTaskQueues.Find(queueId).Tasks.Count);
                Assert.Equal(2, context.LongRunningTaskStatuses.Find(runningId).Tasks.Count);
                var tasks = context.LongRunningTasks.Where(t => t.ClientId == clientId && t.StatusId == runningId).OrderBy(t => t.CreatedAtUTC).ToList();
                Assert.Equal(new[] { "a", "b" }, tasks.Select(t => t.Data));
                Assert.Equal("nightly", tasks[0].Comment);
                // tasks[1] is the later task; moving it to the Done status by key, with full
                // progress and a completion time, is checked in the next context.
                tasks[1].Progress = 1f;
                tasks[1].StatusId = doneId;
                tasks[1].CompletedAtUTC = new DateTime(2026, 6, 3);
                context.SaveChanges();
            }

            using (var context = Db.Open())
            {
                var task = context.LongRunningTasks.Find(laterId);
                Assert.Equal((1f, "Done", new DateTime(2026, 6, 3)), (task.Progress, task.TaskStatus.Name, task.CompletedAtUTC.Value));
                Assert.Equal(task.Id, context.Clients.Find(clientId).LongRunningTasks.Single(t => t.StatusId == doneId).Id);
            }
        }
    }
}
