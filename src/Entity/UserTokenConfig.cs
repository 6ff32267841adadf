/*
 * Maps UserToken onto the UserToken table with snake_case column names and TokenId as primary key.
 */
using BelteDor.DataAccess.Entity;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class UserTokenConfig : EntityTypeConfiguration<UserToken>
    {
        public UserTokenConfig()
        {
            this.ToTable("UserToken");
            // With Identity on this Guid key, the database fills token_id on insert, and a TokenId
            // set in code is not sent.
            this.Property(t => t.TokenId).HasColumnName("token_id").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // No relationship is configured here, so AccId is a plain column and no account is
            // loaded with a token.
            this.Property(t => t.AccId).HasColumnName("acc_id");
            this.Property(t => t.ExpireDate).HasColumnName("expire_date");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.TokenType).HasColumnName("token_type");
            this.Property(t => t.IsUsed).HasColumnName("is_used");

            // Primary Key
            this.HasKey(t => t.TokenId);
        }
    }
}
