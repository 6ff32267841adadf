/*
 * Defines the ILertUMapService table for Entity Framework 6: an entity class and a configuration
 * that maps each property to a snake_case column and uses the int Id as primary key.
 */
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class ILertUMapService
    {
        /// <summary>
        /// Primary key, declared by HasKey below.
        /// </summary>
        public int Id { get; set; }
        public int ServiceId { get; set; }
        public string ServiceNameEn { get; set; }
        public string ServiceNameTh { get; set; }
        public string InsuranceCompanyCode { get; set; }
        /// <summary>
        /// Unlike in ILertULog, both user ids here are non-nullable, so every mapping row must
        /// carry both.
        /// </summary>
        public long ILertUUserId { get; set; }
        public long ILertUServiceOfUserId { get; set; }
        /// <summary>
        /// Nullable flag with three possible stored values: null, true or false. Any code that
        /// filters on it has to decide how to treat null.
        /// </summary>
        public bool? IsActive { get; set; }
    }

    public class ILertUMapServiceConfig : EntityTypeConfiguration<ILertUMapService>
    {
        public ILertUMapServiceConfig()
        {
            this.ToTable("ILertUMapService");
            this.Property(t => t.Id).HasColumnName("id");
            this.Property(t => t.ServiceId).HasColumnName("service_id");
            this.Property(t => t.ServiceNameEn).HasColumnName("service_name_en");
            this.Property(t => t.ServiceNameTh).HasColumnName("service_name_th");
            this.Property(t => t.InsuranceCompanyCode).HasColumnName("insurance_company_code");
            this.Property(t => t.ILertUUserId).HasColumnName("ilertu_user_id");
            this.Property(t => t.ILertUServiceOfUserId).HasColumnName("ilertu_service_of_user_id");
            this.Property(t => t.IsActive).HasColumnName("is_active");
            this.HasKey(t => t.Id);
        }
    }
}
