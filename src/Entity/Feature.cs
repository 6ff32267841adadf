/*
 * Declares the Feature row type and maps it with Entity Framework 6 fluent configuration onto the
 * Feature table, pairing each property with a snake-case column and using FeatureId as the key. No
 * relationships are configured, so rows are read and written on their own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class Feature
    {
        public int FeatureId { get; set; }
        public string FeatureName { get; set; }
        public string FeatureNameEn { get; set; }
        public bool? IsActive { get; set; }
        public DateTime? CreateDate { get; set; }
        public string CreateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string UpdateBy { get; set; }
        /// <summary>
        /// Sort is a non-nullable int, so every row EF reads must have a value in the sort column,
        /// while IsActive and the dates accept nulls.
        /// </summary>
        public int Sort { get; set; }
    }

    public class FeatureConfig : EntityTypeConfiguration<Feature>
    {
        public FeatureConfig()
        {
            this.ToTable("Feature");

            this.Property(t => t.FeatureId).HasColumnName("feature_id");
            this.Property(t => t.FeatureName).HasColumnName("feature_name");
            this.Property(t => t.FeatureNameEn).HasColumnName("feature_name_en");
            this.Property(t => t.IsActive).HasColumnName("isActive");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.UpdateDate).HasColumnName("update_date");
            this.Property(t => t.CreateBy).HasColumnName("create_by");
            this.Property(t => t.UpdateBy).HasColumnName("update_by");
            this.Property(t => t.Sort).HasColumnName("sort");
           
            this.HasKey(t => t.FeatureId);
        }
    }
}
