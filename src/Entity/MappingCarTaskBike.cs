/*
 * Maps the MappingCarTaskBike table, which pairs an account and an optional CarInfo row with a
 * task id. The configuration asks the database to generate the Guid key and sets up a one-way
 * optional link to CarInfo through CarId.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class MappingCarTaskBike
    {
        public Guid Id { get; set; }
        public Guid AccId { get; set; }
        public int? CarId { get; set; }
        /// <summary>
        /// Virtual so EF can lazy-load it through a proxy; null when CarId is null.
        /// </summary>
        public virtual CarInfo CarInfo { get; set; }
        public string TaskId { get; set; }
        public DateTime? CreateDate { get; set; }
        public string CreateBy { get; set; }
    }

    public class MappingCarTaskBikeConfig : EntityTypeConfiguration<MappingCarTaskBike>
    {
        public MappingCarTaskBikeConfig()
        {
            this.ToTable("MappingCarTaskBike");
            // With Identity, EF leaves Id out of the INSERT and reads back the database-generated
            // value after SaveChanges.
            this.Property(t => t.Id).HasColumnName("id").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(t => t.AccId).HasColumnName("acc_id");
            this.Property(t => t.CarId).HasColumnName("car_id");
            this.Property(t => t.TaskId).HasColumnName("task_id");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.CreateBy).HasColumnName("create_by");
            // WithMany() takes no argument, so CarInfo gets no back-collection; CarId being int?
            // makes the link optional.
            this.HasOptional(t => t.CarInfo).WithMany().HasForeignKey(t => t.CarId);
            this.HasKey(t => t.Id);
        }
    }
}
