/*
 * Maps CarModel onto the CarModel table, with CarModelId as key and each property on its own
 * column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class CarModelConfig : EntityTypeConfiguration<CarModel>
    {
        public CarModelConfig()
        {
            this.ToTable("CarModel");
            this.Property(t => t.CarModelId).HasColumnName("car_model_id");
            this.Property(t => t.CarModelName).HasColumnName("car_model_name");
           
            this.Property(t => t.IsActive).HasColumnName("isActive");
            this.Property(t => t.Sort).HasColumnName("sort");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.UpdateDate).HasColumnName("update_date");
            this.Property(t => t.CreateBy).HasColumnName("create_by");
            this.Property(t => t.updateBy).HasColumnName("update_by");
            // Primary Key
            this.HasKey(t => t.CarModelId);
            // CarModel has no brand id property, so MapKey names the car_brand_id column that
            // holds the link; the brand is optional, and a brand has no collection of models.
            HasOptional(t => t.CarBrand).WithMany().Map(t => t.MapKey("car_brand_id"));
        }
    }
}
