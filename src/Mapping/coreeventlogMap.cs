/*
 * Maps event log entries onto the cmsos.coreeventlog table, with every property stored in a column
 * of the same name and EventID alone as the key.
 */
using System.Data.Entity.ModelConfiguration;
namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class coreeventlogMap : EntityTypeConfiguration<coreeventlog>
    {
        public coreeventlogMap()
        {
            #region Primary Key:
            HasKey(t => t.EventID);
            #endregion
            #region Table & Column Mappings
            this.ToTable("coreeventlog", "cmsos");
            Property(t => t.EventID).HasColumnName("EventID");
            // No relationships are configured, so PlayerID and SourceID are stored as plain values
            // with no navigation to a player or an event source.
            Property(t => t.PlayerID).HasColumnName("PlayerID");
            Property(t => t.SourceID).HasColumnName("SourceID");
            Property(t => t.Log).HasColumnName("Log");
            Property(t => t.Level).HasColumnName("Level");
            Property(t => t.Code).HasColumnName("Code");
            Property(t => t.Data).HasColumnName("Data");
            Property(t => t.Exception).HasColumnName("Exception");
            Property(t => t.LoggedUtc).HasColumnName("LoggedUtc");
            #endregion
        }
    }
}
