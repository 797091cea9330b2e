using TelleRo.Cms.EF.Entities.Attributes;
using TelleRo.Cms.EF.Entities.Entities.LongRunningTasks;
using System;

namespace TelleRo.Cms.EF.Entities.LongRunningTasks
{
    /// <summary>
    /// A background task of one client; all timestamps on it are UTC and marked with DateTimeKind.
    /// </summary>
    public class LongRunningTaskEntity
    {
        /// <summary>
        /// ClientId holds the owning client's key; Client is the virtual navigation to the same
        /// row.
        /// </summary>
        public virtual Client Client { get; set; }

        public Guid ClientId { get; set; }

        /// <summary>
        /// Метка завершения задачи (не null только для завершенных задач - Completed, Canceled, Error)
        /// UTC время!
        /// </summary>
        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime? CompletedAtUTC { get; set; }

        /// <summary>
        /// Метка создания задачи.
        /// UTC время!
        /// </summary>
        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime CreatedAtUTC { get; set; }

        /// <summary>
        /// Данные задачи (параметры, результат работы, информация об ошибке)
        /// Обычно сложно-структурированный объект. Является основной информацией задачи.
        /// </summary>
        public string Data { get; set; }

        public long Id { get; set; }

        /// <summary>
        /// Процент выполнения (от 0 до 100)
        /// </summary>
        public float Progress { get; set; }

        /// <summary>
        /// The status is held as a long id; TaskStatus is the matching LongRunningTaskEntityStatus.
        /// </summary>
        public long StatusId { get; set; }

        /// <summary>
        /// Тип задачи (частично отражается в данных задачи Data, частично ссылается на другие сущности)
        /// </summary>
        public string QueueId { get; set; }

        /// <summary>
        /// Вспомогательная информация (в частности, ошибка выполнения задачи)
        /// Строка, которая немного больше токена.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// The queue entity lives in the Entities.LongRunningTasks namespace, not in this one.
        /// </summary>
        public virtual TelleRo.Cms.EF.Entities.Entities.LongRunningTasks.LongRunningTaskQueueEntity TaskQueue { get; set; }

        public virtual LongRunningTaskEntityStatus TaskStatus { get; set; }
    }
}
