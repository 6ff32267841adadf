/*
 * Maps the PictureGroup lookup table: a string key, a Thai display name and a sort value.
 */
using System;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class PictureGroup
    {
        public string PictureGroupId { get; set; }
        public string PictureGroupNameTH { get; set; }
        public int Sort { get; set; }
    }

    public class PictureGroupConfig : EntityTypeConfiguration<PictureGroup>
    {
        public PictureGroupConfig()
        {
            this.ToTable("PictureGroup");
            // The property name differs from the column name picture_group. The string key is
            // never generated, so callers must supply it.
            this.Property(t => t.PictureGroupId).HasColumnName("picture_group");
            this.Property(t => t.PictureGroupNameTH).HasColumnName("picture_group_name_th");
            this.Property(t => t.Sort).HasColumnName("sort");
            this.HasKey(t => t.PictureGroupId);
        }
    }
}
