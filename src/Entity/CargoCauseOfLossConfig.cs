/*
 * Maps CargoCauseOfLoss onto its own table, separate from CauseOfLoss, with CauseId as key;
 * besides the fields both share, it also stores an ins_id column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class CargoCauseOfLossConfig : EntityTypeConfiguration<CargoCauseOfLoss>
    {
        public CargoCauseOfLossConfig()
        {

            this.ToTable("CargoCauseOfLoss");
            // CauseId is the key that CargoClaimCauseOfLoss rows point at through their CauseId
            // foreign key.
            this.Property(t => t.CauseId).HasColumnName("cause_id");
            this.Property(t => t.CauseName).HasColumnName("cause_name");
            this.Property(t => t.CauseNameEn).HasColumnName("cause_name_en");
            this.Property(t => t.CauseGroup).HasColumnName("cause_group");
            this.Property(t => t.IsActive).HasColumnName("isActive");
            this.Property(t => t.Sort).HasColumnName("sort");
            // InsId is a plain column here; no relationship is declared for it, so EF gives it no
            // navigation to another table.
            this.Property(t => t.InsId).HasColumnName("ins_id");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.UpdateDate).HasColumnName("update_date");
            this.Property(t => t.CreateBy).HasColumnName("create_by");
            this.Property(t => t.UpdateBy).HasColumnName("update_by");
          
            // Primary Key
            this.HasKey(t => t.CauseId);
        }
    }
}
