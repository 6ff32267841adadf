/*
 * Maps TaskProcessLog onto the TaskProcessLog table with snake_case column names and an identity
 * id as primary key. Each row has two required many-to-one links: to AccountProfile through acc_id
 * and to TaskProcess through task_process_id.
 */
using BelteDor.DataAccess.Entity;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class TaskProcessLogConfig : EntityTypeConfiguration<TaskProcessLog>
    {
        public TaskProcessLogConfig()
        {
            this.ToTable("TaskProcessLog");
            // With Identity, the database assigns id on insert, and a value set before adding the
            // row is not sent.
            this.Property(t => t.Id).HasColumnName("id").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(t => t.TaskId).HasColumnName("task_id");
            this.Property(t => t.TaskProcessId).HasColumnName("task_process_id");
            this.Property(t => t.AccId).HasColumnName("acc_id");
            this.Property(t => t.Latitude).HasColumnName("latitude");
            this.Property(t => t.Longitude).HasColumnName("longitude");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.CreateBy).HasColumnName("create_by");
            // WithMany is called with no argument, so AccountProfile gets no collection of logs
            // back.
            this.HasRequired(t => t.Account).WithMany().HasForeignKey(f => f.AccId);
            this.HasRequired(t => t.TaskProcess).WithMany().HasForeignKey(f => f.TaskProcessId);

            // Primary Key
            this.HasKey(t => t.Id);
        }
    }
}
