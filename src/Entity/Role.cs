/*
 * Maps the Role table for Entity Framework 6, renaming lower-camel properties to snake_case
 * columns. It limits role_name to 50 characters and uses roleId as the key.
 */
using System;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class Role
    {
        public int roleId { get; set; }
        public string roleName { get; set; }
        /// <summary>
        /// Non-nullable, so a new Role saves isActive as false unless it is set.
        /// </summary>
        public bool isActive { get; set; }
        public DateTime? createDate { get; set; }
        public DateTime? updateDate { get; set; }
        public string createBy { get; set; }
        public string updateBy { get; set; }
        /// <summary>
        /// Nullable, unlike isActive; rows may hold null here.
        /// </summary>
        public bool? IsApprove { get; set; }
    }

    public class RoleConfig : EntityTypeConfiguration<Role>
    {
        public RoleConfig()
        {
            this.ToTable("Role");
            this.Property(t => t.roleId).HasColumnName("role_id");
            // Only this string has a length limit. EF validation on SaveChanges rejects a roleName
            // longer than 50 characters with a DbEntityValidationException.
            this.Property(t => t.roleName).HasColumnName("role_name").HasMaxLength(50);
            this.Property(t => t.isActive).HasColumnName("isActive");
            this.Property(t => t.createDate).HasColumnName("create_date");
            this.Property(t => t.updateDate).HasColumnName("update_date");
            this.Property(t => t.createBy).HasColumnName("create_by");
            this.Property(t => t.updateBy).HasColumnName("update_by");
            this.Property(t => t.IsApprove).HasColumnName("isApprove");
            // The key is set explicitly, because the lower-case name roleId may not match EF's
            // key-naming convention.
            this.HasKey(t => t.roleId);
        }
    }
}
