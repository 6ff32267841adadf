/*
 * Maps Running onto the Running table and names every column explicitly, even where a name differs
 * only in case, such as isYear and isActive. Rows are keyed on Id, which is stored in column ID.
 */
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class RunningConfig : EntityTypeConfiguration<Running>
    {
        public RunningConfig()
        {
            Property(t => t.Id)
                .HasColumnName("ID");
            Property(t => t.Running_type)
                .HasColumnName("Running_type");
            Property(t => t.Running_format)
                .HasColumnName("Running_format");
            Property(t => t.RunningNo)
                .HasColumnName("RunningNo");
            Property(t => t.Prefix)
                .HasColumnName("Prefix");
            Property(t => t.IsYear)
                .HasColumnName("isYear");
            Property(t => t.LengthNumber)
                .HasColumnName("LengthNumber");
            Property(t => t.IsActive)
                .HasColumnName("isActive");
            Property(t => t.CreateDate)
                .HasColumnName("create_date");
            Property(t => t.UpdateDate)
                .HasColumnName("update_date");
            Property(t => t.CreateBy)
                .HasColumnName("create_by");
            Property(t => t.UpdateBy)
                .HasColumnName("update_by");

            // No generated option is set for Id, so EF's convention for a single integer key
            // applies and treats it as a database identity.
            HasKey(t => t.Id);

            ToTable("Running");
        }
    }
}
