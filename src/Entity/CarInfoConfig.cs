/*
 * Maps the CarInfo entity for Entity Framework. It names the table, ties each property to a
 * snake_case column and sets CarId as the key. It also declares how a car links to its type,
 * brand, model, policy and registration province.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class CarInfoConfig : EntityTypeConfiguration<CarInfo>
    {
        public CarInfoConfig()
        {
            this.ToTable("CarInfo");
            this.Property(t => t.CarId).HasColumnName("car_id");
            this.Property(t => t.AccId).HasColumnName("acc_id");
            this.Property(t => t.CarBrandId).HasColumnName("car_brand_id");
            this.Property(t => t.CarModelId).HasColumnName("car_model_id");
            this.Property(t => t.CarYear).HasColumnName("car_year");
            this.Property(t => t.CarTypeId).HasColumnName("car_type_id");
            this.Property(t => t.CarColorId).HasColumnName("car_color_id");
            this.Property(t => t.CarMile).HasColumnName("car_mile");
            this.Property(t => t.CarEngine).HasColumnName("car_engine");
            this.Property(t => t.CarChassis).HasColumnName("car_chassis");
            this.Property(t => t.CarRegisFront).HasColumnName("car_regis_front");
            this.Property(t => t.CarRegisBack).HasColumnName("car_regis_back");
            // The column drops the Code suffix; this property is also the foreign key for the
            // CarRegisProvince navigation below.
            this.Property(t => t.CarRegisProvinceCode).HasColumnName("car_regis_province");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.UpdateDate).HasColumnName("update_date");
            this.Property(t => t.CreateBy).HasColumnName("create_by");
            this.Property(t => t.UpdateBy).HasColumnName("update_by");
            this.Property(t => t.IsActive).HasColumnName("is_active");
            // Primary Key
            this.HasKey(t => t.CarId);


            // Optional many-to-one: WithMany() with no argument leaves no collection on the other
            // side, and an unset key means the car has no linked row.
            HasOptional(t => t.CarType).WithMany().HasForeignKey(m => m.CarTypeId);
            HasOptional(t => t.CarBrand).WithMany().HasForeignKey(m => m.CarBrandId);
            HasOptional(t => t.CarModel).WithMany().HasForeignKey(m => m.CarModelId);
            // One-to-one sharing the key: CarPolicy is the dependent, so its CarId is both its own
            // key and its link to this car, e.g. the policy for car 7 is stored with car_id 7.
            HasOptional(t => t.CarPolicy).WithRequired();
            HasOptional(t => t.CarRegisProvince).WithMany().HasForeignKey(m => m.CarRegisProvinceCode);
        }
    }
}
