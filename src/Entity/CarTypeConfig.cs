/*
 * Maps CarType onto the CarType table with CarTypeID as key, giving the name, active flag, sort
 * order, logo and audit fields their own columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class CarTypeConfig : EntityTypeConfiguration<CarType>
    {
        public CarTypeConfig()
        {
            this.ToTable("CarType");
            // CarInfo's CarTypeId foreign key points at this key, so a car's car_type_id names a
            // row here.
            this.Property(t => t.CarTypeID).HasColumnName("car_type_id");
            this.Property(t => t.CarTypeName).HasColumnName("car_type_name");            
            this.Property(t => t.IsActive).HasColumnName("isActive");
            this.Property(t => t.Sort).HasColumnName("sort");
            this.Property(t => t.Logo).HasColumnName("logo");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.UpdateDate).HasColumnName("update_date");
            this.Property(t => t.CreateBy).HasColumnName("create_by");
            this.Property(t => t.UpdateBy).HasColumnName("update_by");   
            // Primary Key
            this.HasKey(t => t.CarTypeID);
        }
    }
}
