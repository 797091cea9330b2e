/*
 * Maps ReelPlaylistFolder to cmsos.reel_playlist_folders, making IsClientRoot, Left, Right,
 * ClientId and Name non-nullable and capping Name at 100 characters.
 */
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class ReelPlaylistFolderMapping : EntityTypeConfiguration<ReelPlaylistFolder>
    {
        public ReelPlaylistFolderMapping()
        {
            HasKey(k => k.Id);
            Property(p => p.IsClientRoot).IsRequired();
            Property(p => p.Left).IsRequired();
            Property(p => p.Right).IsRequired();
            Property(p => p.ClientId).IsRequired();
            // By default, EF validation on SaveChanges rejects a Name longer than 100 characters.
            Property(p => p.Name).IsRequired().HasMaxLength(100);

            ToTable("reel_playlist_folders", "cmsos");

            this.Property(p => p.Id).HasColumnName("Id");
            this.Property(p => p.IsClientRoot).HasColumnName("IsClientRoot");
            // Left and Right are stored in columns named Lft and Rgt, so raw SQL against this
            // table must use those names.
            this.Property(p => p.Left).HasColumnName("Lft");
            this.Property(p => p.Right).HasColumnName("Rgt");
            this.Property(p => p.ClientId).HasColumnName("ClientId");
            this.Property(p => p.Name).HasColumnName("Name");
        }
    }
}
