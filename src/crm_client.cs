using System;
using System.Collections.Generic;

namespace TelleRo.Cms.EF.Entities
{
    public class crm_client
    {
        public string Building { get; set; }
        public string City { get; set; }
        public virtual Client client { get; set; }
        public Nullable<System.Guid> ClientId { get; set; }
        public string Comment { get; set; }
        public virtual CopyrightType copyright_type { get; set; }
        public System.Guid CopyrightTypeId { get; set; }
        public string CountryId { get; set; }
        public virtual crm_client_status crm_client_status { get; set; }
        /// <summary>
        /// No constructor initializes this collection, so on a newly created crm_client it stays
        /// null until it is assigned or filled by EF.
        /// </summary>
        public virtual ICollection<crm_contact> crm_contacts { get; set; }
        public virtual crm_country crm_country { get; set; }
        public Nullable<int> CrmContactId { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Players is a plain int column, not a navigation property.
        /// </summary>
        public int Players { get; set; }
        public Nullable<int> StatusId { get; set; }
        public string Street { get; set; }
        public Nullable<int> ZipCode { get; set; }

    }
}
