using System;
using System.Collections.Generic;

namespace TelleRo.Cms.EF.Entities
{
    public class copyright_type_groups
    {
        public copyright_type_groups()
        {
            // Starts empty so a new group can take types before it is saved.
            this.copyright_types = new List<CopyrightType>();
        }

        public virtual ICollection<CopyrightType> copyright_types { get; set; }
        public System.Guid Id { get; set; }
        public int Order { get; set; }
        public string Title { get; set; }
    }
}
