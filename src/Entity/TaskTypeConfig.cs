/*
 * Maps TaskType onto the TaskType table with snake_case column names and TaskTypeId as primary
 * key.
 */
using BelteDor.DataAccess.Entity;
using System;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class TaskTypeConfig : EntityTypeConfiguration<TaskType>
    {
        public TaskTypeConfig()
        {
            this.ToTable("TaskType");
            // The string key has no generated option, so code must set its value before the row is
            // saved.
            this.Property(t => t.TaskTypeId).HasColumnName("task_type_id");
            // Only the local name is capped at 50 characters; the English name has no length limit
            // set here.
            this.Property(t => t.TaskTypeName).HasColumnName("task_type_name").HasMaxLength(50);
            this.Property(t => t.TaskTypeNameEn).HasColumnName("task_type_name_en");
            this.Property(t => t.Sort).HasColumnName("sort");
            this.Property(t => t.IsActive).HasColumnName("isActive");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.UpdateDate).HasColumnName("update_date");
            this.Property(t => t.CreateBy).HasColumnName("create_by");
            this.Property(t => t.UpdateBy).HasColumnName("update_by");
            // Primary Key
            this.HasKey(t => t.TaskTypeId);
        }
    }
}
