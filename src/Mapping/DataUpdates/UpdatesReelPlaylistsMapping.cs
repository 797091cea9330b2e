/*
 * Maps UpdatesReelPlaylists to the table updates_reelplaylists in schema cmsos, with PlayerId and
 * UpdatedUTC as its columns.
 */
namespace TelleRo.Cms.EF.Entities.Mapping.DataUpdates
{
    using System.Data.Entity.ModelConfiguration;

    using TelleRo.Cms.EF.Entities;

    public class UpdatesReelPlaylistsMapping : EntityTypeConfiguration<UpdatesReelPlaylists>
    {
        public UpdatesReelPlaylistsMapping()
        {
            // Primary Key
            this.HasKey(k => k.PlayerId);

            // Table & Column Mappings
            this.ToTable("updates_reelplaylists", "cmsos");
            // PlayerId alone keys the row, so EF tracks at most one UpdatedUTC entry per player
            // here.
            this.Property(p => p.PlayerId).HasColumnName("PlayerId");
            this.Property(p => p.UpdatedUTC).HasColumnName("UpdatedUTC");
        }
    }
}
