/*
 * Maps AccountType, holding only its int key AccountTypeId, to table AccountType and column
 * account_type_id; EF's convention has the database generate it.
 */
using System;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class AccountType
    {
        public int AccountTypeId { get; set; }
    }

    public class AccountTypeConfig : EntityTypeConfiguration<AccountType>
    {
        public AccountTypeConfig()
        {
            this.ToTable("AccountType");
            this.Property(t => t.AccountTypeId).HasColumnName("account_type_id");
            this.HasKey(t => t.AccountTypeId);
        }
    }
}
