/*
 * Lookup entity for contact employee types. Value is required and limited to 50 characters, and
 * the constructor starts crm_contacts as an empty HashSet.
 */
using System.Collections.Generic;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelleRo.Cms.EF.Entities
{
    [Table("cmsos.crm_contact_employee_type")]
    public class crm_contact_employee_type
    {
        public crm_contact_employee_type()
        {
            crm_contacts = new HashSet<crm_contact>();
        }

        public virtual ICollection<crm_contact> crm_contacts { get; set; }
        public int Id { get; set; }

        [Required]
        [StringLength(50)]
        public string Value { get; set; }
    }
}
