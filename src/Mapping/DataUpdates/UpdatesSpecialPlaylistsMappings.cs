/*
 * Maps UpdatesSpecialPlaylists to the updates_special_playlists table in the cmsos schema rather
 * than the default schema. It holds at most one row per player because PlayerId alone is the key.
 */
namespace TelleRo.Cms.EF.Entities.Mapping.DataUpdates
{
    using System.Data.Entity.ModelConfiguration;

    using TelleRo.Cms.EF.Entities.DataUpdates;

    public class UpdatesSpecialPlaylistsMappings : EntityTypeConfiguration<UpdatesSpecialPlaylists>
    {
        public UpdatesSpecialPlaylistsMappings()
        {
            // Primary Key
            this.HasKey(k => k.PlayerId);

            // Table & Column Mappings
            this.ToTable("updates_special_playlists", "cmsos");
            this.Property(p => p.PlayerId).HasColumnName("PlayerId");
            this.Property(p => p.UpdatedUTC).HasColumnName("UpdatedUTC");
        }
    }
}
