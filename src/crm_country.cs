/*
 * Country lookup keyed by a string Id. crm_clients is not virtual, so EF6 will not lazy-load it;
 * it must be loaded explicitly or eagerly.
 */
using System.Collections.Generic;

namespace TelleRo.Cms.EF.Entities
{
    public class crm_country
    {
        public crm_country()
        {
            this.crm_clients = new HashSet<crm_client>();
        }

        public ICollection<crm_client> crm_clients { get; set; }
        public string Id { get; set; }
        public string Value { get; set; }
    }
}
