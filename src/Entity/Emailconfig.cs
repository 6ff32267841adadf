/*
 * Defines the EmailConfig row type and its Entity Framework 6 mapping onto the EmailConfig table,
 * where each row ties an insurer id and a task type id to a text value. The config class maps
 * every property to its snake-case column and makes TaskType a required reference reached through
 * TaskTypeId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class EmailConfig
    {
        public int Id { get; set; }
        public string InsId { get; set; }
        public string TaskTypeId { get; set; }
        public string Emailconfig { get; set; }
        public bool? IsActive { get; set; }
        public DateTime? CreateDate { get; set; }
        public string CreateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string UpdateBy { get; set; }
        public virtual TaskType TaskType { set; get; }
    }

    public class EmailConfigConfig : EntityTypeConfiguration<EmailConfig>
    {

        public EmailConfigConfig()
        {

            this.ToTable("EmailConfig");
            // The database assigns id on insert, so EF leaves Id out of the insert and reads the
            // generated value back after SaveChanges; a value set on a new object is not written.
            this.Property(t => t.Id).HasColumnName("id").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(t => t.InsId).HasColumnName("ins_id");
            this.Property(t => t.TaskTypeId).HasColumnName("task_type_id");
            this.Property(t => t.Emailconfig).HasColumnName("email_config");
            this.Property(t => t.IsActive).HasColumnName("isActive");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.CreateBy).HasColumnName("create_by");
            this.Property(t => t.UpdateDate).HasColumnName("update_date");
            this.Property(t => t.UpdateBy).HasColumnName("update_by");
            this.HasKey(t => t.Id);
            this.HasRequired(t => t.TaskType).WithMany().HasForeignKey(f => f.TaskTypeId);
        }
    }
}
