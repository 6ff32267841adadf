/*
 * Maps CarBrand to table CarBrand, keyed by the string CarBrandId in column car_brand_id, which
 * the caller must set because string keys are not generated.
 */
using System;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class CarBrand
    {
        public string CarBrandId { get; set; }
    }

    public class CarBrandConfig : EntityTypeConfiguration<CarBrand>
    {
        public CarBrandConfig()
        {
            this.ToTable("CarBrand");
            this.Property(t => t.CarBrandId).HasColumnName("car_brand_id");
            this.HasKey(t => t.CarBrandId);
        }
    }
}
