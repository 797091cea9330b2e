using TelleRo.Cms.EF.Entities.Attributes;
using System;

namespace TelleRo.Cms.EF.Entities.DataUpdates
{
    /// <summary>
    /// Информация об обновлениях списков по дате (временная метка в UTC для корректного обновления
    /// списков, проигрыватель которых расположен в другом часовом поясе).
    /// </summary>
    public class UpdatesSpecialPlaylists
    {
        /// <summary>
        /// Проигрыватель
        /// </summary>
        public Guid PlayerId { get; set; }

        /// <summary>
        /// Дата и время последнего обновления (в UTC)
        /// </summary>
        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime UpdatedUTC { get; set; }
    }
}
