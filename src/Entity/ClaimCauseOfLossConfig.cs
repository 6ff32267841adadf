/*
 * Maps ClaimCauseOfLoss, which links a task to one CauseOfLoss, onto its table with a
 * database-generated id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class ClaimCauseOfLossConfig : EntityTypeConfiguration<ClaimCauseOfLoss>
    {
        public ClaimCauseOfLossConfig()
        {
            this.ToTable("ClaimCauseOfLoss");
            // The database assigns id on insert, and EF copies it into Id after SaveChanges.
            this.Property(t => t.Id).HasColumnName("id")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(t => t.TaskId).HasColumnName("task_Id");
            this.Property(t => t.CauseId).HasColumnName("cause_Id");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.UpdateDate).HasColumnName("update_date");
            this.Property(t => t.CreateBy).HasColumnName("create_by");
            this.Property(t => t.UpdateBy).HasColumnName("update_by");
            // Primary Key
            this.HasKey(t => t.Id);
            // Optional many-to-one to CauseOfLoss through CauseId; several claim rows can share
            // one cause, and CauseOfLoss has no collection back to them.
            HasOptional(t => t.CauseOfLoss).WithMany().HasForeignKey(f => f.CauseId);
        }
    }
}
