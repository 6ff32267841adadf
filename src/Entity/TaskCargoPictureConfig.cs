/*
 * Maps the TaskCargoPicture row type with EF6 fluent configuration onto the TaskCargoPicture
 * table, each property to a snake-case column. The database generates picture_id on insert. Each
 * picture must point at a PictureType through PictureTypeId and may point at a parent through
 * PictureParentId, with no inverse collections on the other side.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class TaskCargoPictureConfig : EntityTypeConfiguration<TaskCargoPicture>
    {
        public TaskCargoPictureConfig()
        {
            this.ToTable("TaskCargoPicture");
            // Identity: EF leaves PictureId out of the insert and reads the generated value back
            // after SaveChanges.
            this.Property(t => t.PictureId).HasColumnName("picture_id").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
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
            // Required: every picture needs a PictureTypeId that names an existing picture type
            // row.
            this.HasRequired(t => t.PictureType).WithMany().HasForeignKey(f => f.PictureTypeId);
            // Optional, so a picture with no parent keeps PictureParentId null.
            this.HasOptional(t => t.PictureParent).WithMany().HasForeignKey(f => f.PictureParentId);
            // Declared after the relationships; fluent calls only record configuration for a model
            // that is built later, so their order doesn't matter.
            this.HasKey(t => t.PictureId);

        }
    }
}
