/*
 * Maps ReelPlaylistFolderMap to cmsos.reel_playlist-folder_map, a two-column table keyed by
 * ReelPlaylistId and FolderId together.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class ReelPlaylistFolderMapMapping : EntityTypeConfiguration<ReelPlaylistFolderMap>
    {
        public ReelPlaylistFolderMapMapping()
        {
            // As key parts, both columns are non-nullable even without IsRequired.
            HasKey(k => new { k.ReelPlaylistId, k.FolderId });

            this.ToTable("reel_playlist-folder_map", "cmsos");

            this.Property(p => p.ReelPlaylistId).HasColumnName("ReelPlaylistId");
            this.Property(p => p.FolderId).HasColumnName("FolderId");
        }
    }
}
