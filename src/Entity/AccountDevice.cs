/*
 * Maps AccountDevice, whose only property is the int key Id, to table AccountDevice and column id;
 * by EF's convention the database generates that key.
 */
using System;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class AccountDevice
    {
        public int Id { get; set; }
    }

    public class AccountDeviceConfig : EntityTypeConfiguration<AccountDevice>
    {
        public AccountDeviceConfig()
        {
            this.ToTable("AccountDevice");
            this.Property(t => t.Id).HasColumnName("id");
            this.HasKey(t => t.Id);
        }
    }
}
