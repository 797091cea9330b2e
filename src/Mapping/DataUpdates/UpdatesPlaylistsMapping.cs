/*
 * Maps UpdatesPlaylists to the table updates_playlists in schema cmsos, with PlayerId and
 * UpdatedUTC as its columns.
 */
namespace TelleRo.Cms.EF.Entities.Mapping.DataUpdates
{
    using System.Data.Entity.ModelConfiguration;

    using TelleRo.Cms.EF.Entities;

    public class UpdatesPlaylistsMapping : EntityTypeConfiguration<UpdatesPlaylists>
    {
        public UpdatesPlaylistsMapping()
        {
            // Primary Key
            this.HasKey(k => k.PlayerId);

            // Table & Column Mappings
            this.ToTable("updates_playlists", "cmsos");
            // With PlayerId as the only key column, a player has at most one row, and one
            // UpdatedUTC, in this table.
            this.Property(p => p.PlayerId).HasColumnName("PlayerId");
            this.Property(p => p.UpdatedUTC).HasColumnName("UpdatedUTC");
        }
    }
}
