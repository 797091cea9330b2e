/*
 * Entity for a CRM contact, carrying string-length and column-type annotations alongside the
 * fluent mapping in crm_contactMap. Its two many-to-many collections start as empty HashSets.
 * Three nullable int properties act as foreign keys to the department, employee status and
 * employee type lookups.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelleRo.Cms.EF.Entities
{
    [Table("cmsos.crm_contacts")]
    public class crm_contact
    {
        public crm_contact()
        {
            // crm_client overrides no Equals, so this HashSet compares by reference: adding the
            // same crm_client instance twice stores it once.
            crm_clients = new HashSet<crm_client>();
            players = new HashSet<player>();
        }

        [Column(TypeName = "date")]
        public DateTime? Birthdate { get; set; }

        [StringLength(1000)]
        public string Comment { get; set; }

        public virtual ICollection<crm_client> crm_clients { get; set; }
        public virtual crm_contact_department crm_contact_department { get; set; }
        public virtual crm_contact_employee_status crm_contact_employee_status { get; set; }
        public virtual crm_contact_employee_type crm_contact_employee_type { get; set; }
        public int? Department { get; set; }

        [StringLength(500)]
        public string EmailAddresses { get; set; }
        public int? EmployeeType { get; set; }

        [StringLength(500)]
        public string Facebook { get; set; }

        [StringLength(150)]
        public string FirstName { get; set; }

        /// <summary>
        /// The Column attribute sets the store type name to uint, while the CLR property stays a
        /// long.
        /// </summary>
        [Column(TypeName = "uint")]
        public long Id { get; set; }

        [StringLength(150)]
        public string LastName { get; set; }

        [StringLength(500)]
        public string Linkedin { get; set; }
        public bool Mailing { get; set; }

        [StringLength(150)]
        public string Patronymic { get; set; }

        [StringLength(500)]
        public string PhoneNumbers { get; set; }
        public virtual ICollection<player> players { get; set; }

        [StringLength(150)]
        public string Position { get; set; }

        [StringLength(500)]
        public string Skype { get; set; }
        public int? Status { get; set; }
    }
}
