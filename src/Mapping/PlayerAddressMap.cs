/*
 * Maps a player's address and on-site contact details to cmsos.playeraddress. The row shares the
 * player's key, so each player has at most one address row, and that row must point at an existing
 * player. Text fields carry length caps only and stay optional, while the coordinates are mapped
 * by name alone.
 */
using TelleRo.Cms.EF.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class playeraddressMap : EntityTypeConfiguration<playeraddress>
    {
        public playeraddressMap()
        {
            // Primary Key
            this.HasKey(t => t.PlayerID);

            // Properties
            this.Property(t => t.PlaceName)
                .HasMaxLength(100);

            // Address and Room share the 1024 cap, and the other text fields stop at 100
            // characters. EF validation rejects longer values before saving.
            this.Property(t => t.Address)
                .HasMaxLength(1024);

            this.Property(t => t.Room)
              .HasMaxLength(1024);

            this.Property(t => t.ContactName)
                .HasMaxLength(100);

            this.Property(t => t.ContactEmail)
                .HasMaxLength(100);

            this.Property(t => t.ContactPhone)
              .HasMaxLength(100);


            // Table & Column Mappings
            this.ToTable("playeraddress", "cmsos");
            this.Property(t => t.PlayerID).HasColumnName("PlayerID");
            this.Property(t => t.PlaceName).HasColumnName("PlaceName");
            this.Property(t => t.Address).HasColumnName("Address");
            this.Property(t => t.Room).HasColumnName("Room");
            this.Property(t => t.ContactName).HasColumnName("ContactName");
            this.Property(t => t.ContactEmail).HasColumnName("ContactEmail");
            this.Property(t => t.ContactPhone).HasColumnName("ContactPhone");
            // Latitude and Longitude get no extra facets, so their column types follow the
            // property types.
            this.Property(t => t.Latitude).HasColumnName("Latitude");
            this.Property(t => t.Longitude).HasColumnName("Longitude");

            // Relationships
            this.HasRequired(t => t.player)
                .WithOptional(t => t.playeraddress);
        }
    }
}
