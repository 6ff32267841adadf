/*
 * Maps the RequestK4KLog entity onto the RequestK4KLog table for Entity Framework 6 Code First. It
 * gives each property an explicit column name, makes the database-generated TokenId the key, and
 * links each row optionally to one CarInfo and one AccountProfile. Task refers to these rows
 * twice, through its K4KOwner and K4KParty links.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;

namespace BelteDor.DataAccess.Entity
{
    public class RequestK4KLogConfig : EntityTypeConfiguration<RequestK4KLog>
    {
        public RequestK4KLogConfig()
        {
            ToTable("RequestK4KLog");

            // The database fills in TokenId on insert, so EF leaves it out of the INSERT and reads
            // the new value back after SaveChanges.
            this.Property(t => t.TokenId)
                .HasColumnName("token_id")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(t => t.AccId).HasColumnName("acc_id");
            this.Property(t => t.CarId).HasColumnName("car_id");
            this.Property(t => t.InsId).HasColumnName("ins_id");
            this.Property(t => t.Latitude).HasColumnName("latitude");
            this.Property(t => t.Longitude).HasColumnName("longitude");
            this.Property(t => t.AccidentPlace).HasColumnName("accident_place");
            this.Property(t => t.IsK4K).HasColumnName("isK4K");
            this.Property(t => t.MatchingToken).HasColumnName("matching_token");
            this.Property(t => t.MatchingDate).HasColumnName("matching_date");
            this.Property(t => t.PartyFaultId).HasColumnName("party_fault_id");
            this.Property(t => t.DriverFirstName).HasColumnName("driver_first_name");
            this.Property(t => t.DriverLastName).HasColumnName("driver_last_name");
            this.Property(t => t.DriverNumber).HasColumnName("driver_number");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.UpdateDate).HasColumnName("update_date");
            this.Property(t => t.CreateBy).HasColumnName("create_by");
            this.Property(t => t.UpdateBy).HasColumnName("update_by");
            this.Property(t => t.IsAccept).HasColumnName("isAccept");


            HasKey(t => t.TokenId);

            // Both links are many-to-one with no collection on the target type. CarId and AccId
            // hold the foreign keys, and because the links are optional a log row may lack either
            // one.
            HasOptional(t => t.CarInfo).WithMany().HasForeignKey(f => f.CarId);
            HasOptional(t => t.AccountProfile).WithMany().HasForeignKey(f => f.AccId);

        }
    }
}
