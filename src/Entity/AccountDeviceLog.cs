/*
 * Maps AccountDeviceLog, holding only its int key Id, to table AccountDeviceLog with the key in
 * column id, generated by the database under EF's convention.
 */
using System;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class AccountDeviceLog
    {
        public int Id { get; set; }
    }

    public class AccountDeviceLogConfig : EntityTypeConfiguration<AccountDeviceLog>
    {
        public AccountDeviceLogConfig()
        {
            this.ToTable("AccountDeviceLog");
            this.Property(t => t.Id).HasColumnName("id");
            this.HasKey(t => t.Id);
        }
    }
}
