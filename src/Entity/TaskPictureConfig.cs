/*
 * Maps TaskPicture onto the TaskPicture table with explicit columns, a database-generated long
 * key, a required PictureType lookup and an optional link to a parent picture in the same table.
 * The link from Task to its pictures is configured from the Task side in TaskConfig, not here.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;

namespace BelteDor.DataAccess.Entity
{
    public class TaskPictureConfig : EntityTypeConfiguration<TaskPicture>
    {
        public TaskPictureConfig()
        {
            ToTable("TaskPicture");

            // The database assigns picture_id on insert, so EF omits it from the INSERT and reads
            // the new value back after SaveChanges.
            this.Property(t => t.PictureId)
                .HasColumnName("picture_id")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(t => t.TaskId).HasColumnName("task_id");
            this.Property(t => t.PictureParentId).HasColumnName("picture_parent_id");
            this.Property(t => t.PictureTypeId).HasColumnName("picture_type_id");
            this.Property(t => t.PicturePath).HasColumnName("picture_path");
            this.Property(t => t.PictureDesc).HasColumnName("picture_desc");
            this.Property(t => t.PictureApprove).HasColumnName("picture_approve");
            this.Property(t => t.PictureNotApprove).HasColumnName("picture_notapprove");
            this.Property(t => t.Latitude).HasColumnName("latitude");
            this.Property(t => t.Longitude).HasColumnName("longitude");
            this.Property(t => t.Sequence).HasColumnName("sequence");
            this.Property(t => t.DamageLevelCode).HasColumnName("damage_level_code");
            this.Property(t => t.PictureName).HasColumnName("picture_name");
            this.Property(t => t.PictureToken).HasColumnName("picture_token");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.UpdateDate).HasColumnName("update_date");
            this.Property(t => t.CreateBy).HasColumnName("create_by");
            this.Property(t => t.UpdateBy).HasColumnName("update_by");
            this.Property(t => t.PictureTakenDate).HasColumnName("picture_taken_date");
            this.Property(t => t.IsActive).HasColumnName("isActive");

            // PictureTypeId must match an existing PictureType. PictureParent is a self-reference
            // with no children collection, so finding a parent's children needs a query on
            // picture_parent_id.
            HasRequired(m => m.PictureType).WithMany().HasForeignKey(f => f.PictureTypeId);
            HasOptional(m => m.PictureParent).WithMany().HasForeignKey(f => f.PictureParentId);
            HasKey(t => t.PictureId);
        }
    }
}
