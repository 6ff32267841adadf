/*
 * Declares the PictureType row type and its EF6 mapping onto the PictureType table, keyed by the
 * string PictureTypeId. The string PictureGroup holds the foreign key, and PictureGroupTable is
 * the navigation EF resolves from it as a required many-to-one link. ParentPictureTypeId and
 * TaskTypeId are mapped as plain columns with no relationship configured.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class PictureType
    {
        public string PictureTypeId { get; set; }
        public string PictureTypeName { get; set; }
        public string PictureTypeNameEn { get; set; }
        public string ParentPictureTypeId { get; set; }
        public bool IsActive { get; set; }
        public int Sort { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string CreateBy { get; set; }
        public string UpdateBy { get; set; }
        public string TaskTypeId { get; set; }
        /// <summary>
        /// Shares its name with the PictureGroup type, which is why the navigation below is called
        /// PictureGroupTable; this string is that navigation's foreign key, stored in
        /// picture_group.
        /// </summary>
        public string PictureGroup { get; set; }

        public virtual PictureGroup PictureGroupTable { set; get; }
    }

    public class PictureTypeConfig : EntityTypeConfiguration<PictureType>
    {
        public PictureTypeConfig()
        {
            this.ToTable("PictureType");
            this.Property(t => t.PictureTypeId).HasColumnName("picture_type_id");
            // The name is stored in picture_type, not picture_type_name, and the English name in
            // picture_type_en.
            this.Property(t => t.PictureTypeName).HasColumnName("picture_type");
            this.Property(t => t.PictureTypeNameEn).HasColumnName("picture_type_en");
            this.Property(t => t.ParentPictureTypeId).HasColumnName("parent_picture_type_id");
            this.Property(t => t.IsActive).HasColumnName("isActive");
            this.Property(t => t.Sort).HasColumnName("sort");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.UpdateDate).HasColumnName("update_date");
            this.Property(t => t.CreateBy).HasColumnName("create_by");
            this.Property(t => t.UpdateBy).HasColumnName("update_by");
            this.Property(t => t.TaskTypeId).HasColumnName("task_type_id");
            this.Property(t => t.PictureGroup).HasColumnName("picture_group");
            this.HasKey(t => t.PictureTypeId);
            this.HasRequired(t => t.PictureGroupTable).WithMany().HasForeignKey(t => t.PictureGroup);
        }
        }
}
