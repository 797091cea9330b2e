/*
 * Maps PlaylistTagMap to cmsos.playlists-tags_map with a composite PlaylistId and TagId key.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class PlaylistTagMapMapping : EntityTypeConfiguration<PlaylistTagMap>
    {
        public PlaylistTagMapMapping()
        {
            // EF identifies a row by the pair, PlaylistId first, then TagId.
            HasKey(k => new {k.PlaylistId, k.TagId});

            // Table & Column Mappings
            this.ToTable("playlists-tags_map", "cmsos");
            this.Property(t => t.PlaylistId).HasColumnName("PlaylistId").IsRequired();
            this.Property(t => t.TagId).HasColumnName("TagId").IsRequired();
        }
    }
}
