/*
 * Maps ClaimItem onto the ClaimItem table, with each property on a snake_case column and Id as a
 * database-generated key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class ClaimItemConfig : EntityTypeConfiguration<ClaimItem>
    {
        public ClaimItemConfig()
        {
            this.ToTable("ClaimItem");
            // EF leaves id out of the insert and reads back the value the database produced.
            this.Property(t => t.Id).HasColumnName("id")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // No relationship is declared for TaskId, so it is stored as a plain value without a
            // navigation property.
            this.Property(t => t.TaskId).HasColumnName("task_id");
            this.Property(t => t.ItemName).HasColumnName("item_name");
            this.Property(t => t.ItemDesc).HasColumnName("item_desc");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.UpdateDate).HasColumnName("update_date");
            this.Property(t => t.CreateBy).HasColumnName("create_by");
            this.Property(t => t.UpdateBy).HasColumnName("update_by");
            // Primary Key
            this.HasKey(t => t.Id);
        }
    }
}
