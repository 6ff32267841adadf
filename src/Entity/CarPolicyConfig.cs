/*
 * Maps CarPolicy onto the CarPolicy table, giving each policy, date, owner and audit property a
 * column and linking the policy to its insurer. Its key is CarId, the same value as the owning
 * car's key, because CarInfoConfig declares the policy as the required side of a one-to-one with
 * CarInfo.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class CarPolicyConfig : EntityTypeConfiguration<CarPolicy>
    {
        public CarPolicyConfig()
        {
            this.ToTable("CarPolicy");
            this.Property(t => t.CarId).HasColumnName("car_id");
            this.Property(t => t.PolicyCode).HasColumnName("policy_code");
            this.Property(t => t.PolicyInsId).HasColumnName("policy_ins_id");
            this.Property(t => t.PolicyType).HasColumnName("policy_type");
            this.Property(t => t.PolicyStatus).HasColumnName("policy_status");
            this.Property(t => t.PolicyStartdate).HasColumnName("policy_startdate");
            this.Property(t => t.PolicyEnddate).HasColumnName("policy_enddate");
            this.Property(t => t.OwnerFirstName).HasColumnName("owner_first_name");
            this.Property(t => t.OwnerLastName).HasColumnName("owner_last_name");
            this.Property(t => t.OwnerPhoneNumber).HasColumnName("owner_phone_number");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.UpdateDate).HasColumnName("update_date");
            this.Property(t => t.CreateBy).HasColumnName("create_by");
            this.Property(t => t.UpdateBy).HasColumnName("update_by");
            // Primary Key
            this.HasKey(t => t.CarId);
          
            // Optional many-to-one to the insurer through PolicyInsId; an unset id leaves Insurer
            // empty, and the insurer side keeps no list of policies.
            HasOptional(t => t.Insurer).WithMany().HasForeignKey(t => t.PolicyInsId);
        }
    }
}
