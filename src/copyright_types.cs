using System;
using System.Collections.Generic;
using TelleRo.Cms.EF.Entities.ScheduleTemplates;

namespace TelleRo.Cms.EF.Entities
{
    public class CopyrightType
    {
        public CopyrightType()
        {
            // Collections start empty, so items can be added to a new instance before saving.
            this.bundle_settings = new List<bundle_settings>();
            this.players = new List<player>();
            this.crm_clients = new List<crm_client>();
            this.ScheduleTemplates = new List<ScheduleTemplateEntity>();
        }

        public virtual ICollection<bundle_settings> bundle_settings { get; set; }
        public virtual copyright_type_groups copyright_type_groups { get; set; }
        public System.Guid CopyrightTypeId { get; set; }
        public virtual ICollection<crm_client> crm_clients { get; set; }
        /// <summary>
        /// Null means the type belongs to no group.
        /// </summary>
        public Nullable<System.Guid> GroupId { get; set; }
        public virtual ICollection<player> players { get; set; }
        public string Type { get; set; }
        public virtual ICollection<ScheduleTemplateEntity> ScheduleTemplates { get; set; }
    }
}
