/*
 * Maps CauseOfLoss onto the CauseOfLoss table with CauseId as key and columns for the name,
 * English name, group, active flag, sort order and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class CauseOfLossConfig : EntityTypeConfiguration<CauseOfLoss>
    {
        public CauseOfLossConfig()
        {
            
            this.ToTable("CauseOfLoss");
            // ClaimCauseOfLoss rows reference this key through their CauseId foreign key.
            this.Property(t => t.CauseId).HasColumnName("cause_id");
            this.Property(t => t.CauseName).HasColumnName("cause_name");
            this.Property(t => t.CauseNameEn).HasColumnName("cause_name_en");
            this.Property(t => t.CauseGroup).HasColumnName("cause_group");
            // Unlike CarInfo's is_active, this table's column is spelled isActive.
            this.Property(t => t.IsActive).HasColumnName("isActive");
            this.Property(t => t.Sort).HasColumnName("sort");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.UpdateDate).HasColumnName("update_date");
            this.Property(t => t.CreateBy).HasColumnName("create_by");
            this.Property(t => t.UpdateBy).HasColumnName("update_by");
            // Primary Key
            this.HasKey(t => t.CauseId);
        }
    }
}
