/*
 * Defines the row shape of the ILertULog table for Entity Framework 6 code-first, as a plain
 * entity class plus an EntityTypeConfiguration. When the model is built, the configuration names
 * the table, binds each property to its snake_case column and declares Id as the primary key. No
 * relationships are configured, so every id-like property here (user, service, account, insurer)
 * is stored as a plain scalar with no navigation or foreign-key constraint from the model.
 */
using System;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class ILertULog
    {
        public long Id { get; set; }
        public long EventId { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public long ILertUUserId { get; set; }
        /// <summary>
        /// Nullable, so a log row may have no service-of-user value, while the matching column in
        /// ILertUMapService is non-nullable.
        /// </summary>
        public long? ILertUServiceOfUserId { get; set; }
        /// <summary>
        /// Guid? with no HasOptional mapping, so EF neither loads an AccountProfile nor checks that
        /// this value exists.
        /// </summary>
        public Guid? AccId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PolicyNo { get; set; }
        public string LicensePlate { get; set; }
        public string LicensePlateProvince { get; set; }
        public string Tel { get; set; }
        public string LertType { get; set; }
        public string InsId { get; set; }
        public string InsName { get; set; }
        public string InsTel { get; set; }
        public string AccidentPlace { get; set; }
        /// <summary>
        /// Non-nullable DateTime: if the caller never assigns it, default(DateTime) (0001-01-01) is
        /// what EF sends as create_date.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public string CreateBy { get; set; }
        public string DeviceType { get; set; }
        public string DeviceId { get; set; }
        public string DeviceCurrentVersion { get; set; }
        public string LertTypeCode { get; set; }
        public string CallCenterPhoneNumber { get; set; }
        /// <summary>
        /// Nullable int here, while ILertUMapService.ServiceId is a non-nullable int; no link
        /// between the two is declared.
        /// </summary>
        public int? ServiceId { get; set; }
    }

    /// <summary>
    /// Each HasColumnName call only renames the column; the order of these calls has no effect on
    /// the model.
    /// </summary>
    public class ILertULogConfig : EntityTypeConfiguration<ILertULog>
    {
        public ILertULogConfig()
        {
            this.ToTable("ILertULog");
            this.Property(t => t.Id).HasColumnName("id");
            this.Property(t => t.EventId).HasColumnName("event_id");
            this.Property(t => t.Latitude).HasColumnName("latitude");
            this.Property(t => t.Longitude).HasColumnName("longitude");
            this.Property(t => t.ILertUUserId).HasColumnName("ilertu_user_id");
            this.Property(t => t.ILertUServiceOfUserId).HasColumnName("ilertu_service_of_user_id");
            this.Property(t => t.AccId).HasColumnName("acc_id");
            this.Property(t => t.FirstName).HasColumnName("first_name");
            this.Property(t => t.LastName).HasColumnName("last_name");
            this.Property(t => t.PolicyNo).HasColumnName("policy_no");
            this.Property(t => t.LicensePlate).HasColumnName("license_plate");
            this.Property(t => t.LicensePlateProvince).HasColumnName("license_plate_province");
            this.Property(t => t.Tel).HasColumnName("tel");
            this.Property(t => t.LertType).HasColumnName("lert_type");
            this.Property(t => t.InsId).HasColumnName("ins_id");
            this.Property(t => t.InsName).HasColumnName("ins_name");
            this.Property(t => t.InsTel).HasColumnName("ins_tel");
            this.Property(t => t.AccidentPlace).HasColumnName("accident_place");
            this.Property(t => t.CreateBy).HasColumnName("create_by");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.DeviceType).HasColumnName("device_type");
            this.Property(t => t.DeviceId).HasColumnName("device_id");
            this.Property(t => t.DeviceCurrentVersion).HasColumnName("device_current_version");
            this.Property(t => t.LertTypeCode).HasColumnName("lert_type_code");
            this.Property(t => t.CallCenterPhoneNumber).HasColumnName("call_center_phone_number");
            this.Property(t => t.ServiceId).HasColumnName("service_id");
            // The key is set explicitly; it also matches EF's Id naming convention, so both agree
            // on the same property.
            this.HasKey(t => t.Id);
        }
    }
}
