/*
 * Maps CargoClaimCauseOfLoss, a row that ties a task to one cargo cause of loss, onto its table
 * with a database-generated id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class CargoClaimCauseOfLossConfig : EntityTypeConfiguration<CargoClaimCauseOfLoss>
    {
        public CargoClaimCauseOfLossConfig()
        {
            this.ToTable("CargoClaimCauseOfLoss");
            // Identity means the database fills id on insert and EF reads it back after saving, so
            // a new row's Id can stay at its default before SaveChanges.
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
            HasOptional(t => t.CargoCauseOfLoss).WithMany().HasForeignKey(f => f.CauseId);
        }
    }
}
