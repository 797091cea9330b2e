/*
 * Name and value string pair with no other columns.
 */
namespace TelleRo.Cms.EF.Entities
{
    public class metadata
    {
        public string name { get; set; }

        public string value { get; set; }
    }
}
