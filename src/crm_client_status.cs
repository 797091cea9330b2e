/*
 * Entity for a client status, keyed by StatusId (stored in column Id). The constructor starts
 * crm_clients as an empty list.
 */
using System.Collections.Generic;

namespace TelleRo.Cms.EF.Entities
{
    public class crm_client_status
    {
        public crm_client_status()
        {
            this.crm_clients = new List<crm_client>();
        }

        public virtual ICollection<crm_client> crm_clients { get; set; }
        public string Name { get; set; }
        public int StatusId { get; set; }

    }
}
