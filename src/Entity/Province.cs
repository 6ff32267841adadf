/*
 * Declares the Province row type and maps it with EF6 fluent configuration onto the Province
 * table, each property to a snake-case column. The key is the string ProvinceCode, which the
 * caller provides because no store generation is set. GeoID is stored as a plain int column with
 * no relationship configured.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class Province
    {
        public string ProvinceCode { get; set; }
        public string ProvinceName { get; set; }
        public string ProvinceNameEn { get; set; }
        public string ProvinceTitle { get; set; }
        public int GeoID { get; set; }
        /// <summary>
        /// IsActive, Sort and GeoID are non-nullable value types, so every row read must carry
        /// values in those columns; only the dates and strings may be null.
        /// </summary>
        public bool IsActive { get; set; }
        public int Sort { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string CreateBy { get; set; }
        public string UpdateBy { get; set; }
    }

    public class ProvinceConfig : EntityTypeConfiguration<Province>
    {
        public ProvinceConfig()
        {
            this.ToTable("Province");
            this.Property(t => t.ProvinceCode).HasColumnName("province_code");
            this.Property(t => t.ProvinceName).HasColumnName("province_name");
            this.Property(t => t.ProvinceNameEn).HasColumnName("province_name_en");
            this.Property(t => t.ProvinceTitle).HasColumnName("province_title");
            this.Property(t => t.GeoID).HasColumnName("geo_id");
            this.Property(t => t.IsActive).HasColumnName("isActive");
            this.Property(t => t.Sort).HasColumnName("sort");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.UpdateDate).HasColumnName("update_date");
            this.Property(t => t.CreateBy).HasColumnName("create_by");
            this.Property(t => t.UpdateBy).HasColumnName("update_by");
            // Primary Key
            this.HasKey(t => t.ProvinceCode);
        }
    }
}
