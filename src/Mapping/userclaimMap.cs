/*
 * Maps userclaim to userclaims in the cmsos schema, with Id as the key. Type and Value are
 * required and capped at 200 characters each.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TelleRo.Cms.EF.Entities.Mapping
{
    public class userclaimMap : EntityTypeConfiguration<userclaim>
    {
        public userclaimMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Type)
               .IsRequired()
               .HasMaxLength(200);

            this.Property(t => t.Value)
               .IsRequired()
               .HasMaxLength(200);

            // Table & Column Mappings
            this.ToTable("userclaims", "cmsos");
            this.Property(t => t.Id).HasColumnName("Id");
            // ClientId is mapped only as a column. No relationship is configured here, so Entity
            // Framework adds no navigation for it.
            this.Property(t => t.ClientId).HasColumnName("ClientId");
            this.Property(t => t.Type).HasColumnName("Type");
            this.Property(t => t.Value).HasColumnName("Value");
        }
    }
}
