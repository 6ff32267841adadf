/*
 * Maps the TaskCargo table, one row per cargo task keyed by a string TaskId, and wires it to its
 * lookup and owner rows. TaskType, TaskProcess and Insurer are required links, so their foreign
 * keys must point to existing rows. AccountProfile, Province and ApplicationKey are optional links
 * through nullable or string keys. CargoClaimCauseOfLosses is a one-to-many collection whose child
 * rows carry this TaskId as a required foreign key. The virtual navigation properties let EF
 * lazy-load the related rows when proxies are in use.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class TaskCargo
    {
        /// <summary>
        /// String primary key, not generated by the database, so the caller must assign a unique
        /// value before insert.
        /// </summary>
        public string TaskId { get; set; }
        public string TaskTypeId { get; set; }
        /// <summary>
        /// Non-nullable int foreign key to TaskProcess, required by the configuration below.
        /// </summary>
        public int TaskProcessId { get; set; }
        public Guid? AccId { get; set; }
        public string PolicyCode { get; set; }
        public string InsId { get; set; }
        public string DriverFirstName { get; set; }
        public string DriverLastName { get; set; }
        public string DriverPhoneNumber { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string AccidentPlace { get; set; }
        /// <summary>
        /// The only address code with a navigation (Province). The amphur and district codes are
        /// stored as plain strings with no relationship.
        /// </summary>
        public string AccidentProvinceCode { get; set; }
        public string AccidentAmphurCode { get; set; }
        public string AccidentDistrictCode { get; set; }
        public string AccidentDesc { get; set; }
        public DateTime? AccidentDate { get; set; }
        public string Note { get; set; }
        public DateTime? CreateDate { get; set; }
        public string CreateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string UpdateBy { get; set; }
        /// <summary>
        /// Nullable, so null, true and false can all be stored.
        /// </summary>
        public bool? IsUpload { get; set; }
        public string CarRegisTruck { get; set; }
        public Guid? AppId { get; set; }

        public string InformerFirstName { get; set; }
        public string InformerLastName { get; set; }
        public string InformerPhoneNumber { get; set; }

        public string AccidentDamage { get; set; }
        public string CarryProduct { get; set; }

        public virtual AccountProfile AccountProfile { get; set; }
        public virtual TaskType TaskType { get; set; }
        public virtual TaskProcess TaskProcess { get; set; }
        /// <summary>
        /// Filled from CargoClaimCauseOfLoss rows whose TaskId equals this task's TaskId.
        /// </summary>
        public virtual List<CargoClaimCauseOfLoss> CargoClaimCauseOfLosses { get; set; }
        public virtual Insurer Insurer { get; set; }
        public virtual Province Province { get; set; }
        public virtual ApplicationKey ApplicationKey { get; set; }
    }

    public class TaskCargoConfig : EntityTypeConfiguration<TaskCargo>
    {
        public TaskCargoConfig()
        {
            this.ToTable("TaskCargo");
            this.Property(t => t.TaskId).HasColumnName("task_id");
            this.Property(t => t.TaskTypeId).HasColumnName("task_type_id");
            this.Property(t => t.TaskProcessId).HasColumnName("task_process_id");
            this.Property(t => t.AccId).HasColumnName("acc_id");
            this.Property(t => t.PolicyCode).HasColumnName("policy_code");
            this.Property(t => t.InsId).HasColumnName("ins_id");
            this.Property(t => t.DriverFirstName).HasColumnName("driver_first_name");
            this.Property(t => t.DriverLastName).HasColumnName("driver_last_name");
            this.Property(t => t.DriverPhoneNumber).HasColumnName("driver_phone_number");
            this.Property(t => t.Latitude).HasColumnName("latitude");
            this.Property(t => t.Longitude).HasColumnName("longitude");
            this.Property(t => t.AccidentPlace).HasColumnName("accident_place");
            this.Property(t => t.AccidentProvinceCode).HasColumnName("accident_province_code");
            this.Property(t => t.AccidentAmphurCode).HasColumnName("accident_amphur_code");
            this.Property(t => t.AccidentDistrictCode).HasColumnName("accident_district_code");
            this.Property(t => t.AccidentDesc).HasColumnName("accident_desc");
            this.Property(t => t.AccidentDate).HasColumnName("accident_date");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.UpdateDate).HasColumnName("update_date");
            this.Property(t => t.CreateBy).HasColumnName("create_by");
            this.Property(t => t.UpdateBy).HasColumnName("update_by");
            this.Property(t => t.IsUpload).HasColumnName("is_upload");
            this.Property(t => t.AppId).HasColumnName("app_id");
            this.Property(t => t.CarRegisTruck).HasColumnName("car_regis_truck");
            this.Property(t => t.InformerFirstName).HasColumnName("informer_first_name");
            this.Property(t => t.InformerLastName).HasColumnName("informer_last_name");
            this.Property(t => t.InformerPhoneNumber).HasColumnName("informer_phone_number");
            this.Property(t => t.AccidentDamage).HasColumnName("accident_damage");
            this.Property(t => t.CarryProduct).HasColumnName("carry_product");
            
            // The key is declared before the relationships, which use it for the collection below.
            this.HasKey(t => t.TaskId);
            // HasRequired on a string foreign key makes task_type_id non-nullable in the model, so
            // a null TaskTypeId fails validation on save.
            this.HasRequired(t => t.TaskType).WithMany().HasForeignKey(f => f.TaskTypeId);
            this.HasRequired(t => t.TaskProcess).WithMany().HasForeignKey(f => f.TaskProcessId);
            // AccId is Guid?, so a task can exist without an account; a null value leaves
            // AccountProfile null.
            this.HasOptional(t => t.AccountProfile).WithMany().HasForeignKey(f => f.AccId);
            // Optional link keyed by a string code. A null AccidentProvinceCode means no Province,
            // and any non-null code must match a Province key.
            this.HasOptional(t => t.Province).WithMany().HasForeignKey(f => f.AccidentProvinceCode);
            // Like TaskType, the string InsId becomes required, so every task must name an
            // existing Insurer.
            this.HasRequired(t => t.Insurer).WithMany().HasForeignKey(t => t.InsId);
            this.HasOptional(t => t.ApplicationKey).WithMany().HasForeignKey(f => f.AppId);
            // WithRequired means a cause-of-loss row cannot exist without its task. Under EF6's
            // default conventions, deleting a TaskCargo cascades to these rows.
            this.HasMany(t => t.CargoClaimCauseOfLosses).WithRequired().HasForeignKey(t => t.TaskId);
        }
    }
}
