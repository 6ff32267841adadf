/*
 * Maps CarColor, holding only its int key CarColorId, to table CarColor and column car_color_id.
 */
using System;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class CarColor
    {
        public int CarColorId { get; set; }
    }

    public class CarColorConfig : EntityTypeConfiguration<CarColor>
    {
        public CarColorConfig()
        {
            this.ToTable("CarColor");
            this.Property(t => t.CarColorId).HasColumnName("car_color_id");
            this.HasKey(t => t.CarColorId);
        }
    }
}
