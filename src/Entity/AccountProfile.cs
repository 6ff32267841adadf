/*
 * Maps AccountProfile, keyed only by the Guid AccId, to table AccountProfile, storing that key in
 * column acc_id.
 */
using System;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class AccountProfile
    {
        public Guid AccId { get; set; }
    }

    public class AccountProfileConfig : EntityTypeConfiguration<AccountProfile>
    {
        public AccountProfileConfig()
        {
            this.ToTable("AccountProfile");
            this.Property(t => t.AccId).HasColumnName("acc_id");
            this.HasKey(t => t.AccId);
        }
    }
}
