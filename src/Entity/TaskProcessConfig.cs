/*
 * Maps the TaskProcess entity onto the TaskProcess table for Entity Framework, giving each
 * property a snake_case column name, capping both name columns at 50 characters and making
 * TaskProcessId the primary key. Entity Framework applies these mappings when an instance is added
 * to the model builder's configurations.
 */
using BelteDor.DataAccess.Entity;
using System;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class TaskProcessConfig : EntityTypeConfiguration<TaskProcess>
    {
        public TaskProcessConfig()
        {
            this.ToTable("TaskProcess");
            this.Property(t => t.TaskProcessId).HasColumnName("task_process_id");
            // HasMaxLength(50) caps the column at 50 characters, and the English name on the next
            // line gets the same cap.
            this.Property(t => t.TaskProcessName).HasColumnName("task_process_name").HasMaxLength(50);
            this.Property(t => t.TaskProcessNameEn).HasColumnName("task_process_name_en").HasMaxLength(50);
            this.Property(t => t.Sort).HasColumnName("sort");
            this.Property(t => t.IsActive).HasColumnName("isActive");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.UpdateDate).HasColumnName("update_date");
            this.Property(t => t.CreateBy).HasColumnName("create_by");
            this.Property(t => t.UpdateBy).HasColumnName("update_by");
            // No relationship is configured for this column, so Entity Framework treats it as a
            // plain value.
            this.Property(t => t.TaskTypeId).HasColumnName("task_type_id");
            // Primary Key
            this.HasKey(t => t.TaskProcessId);
        }
    }
}
