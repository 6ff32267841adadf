/*
 * Maps AppSecret, holding only its int key Id, to table AppSecret, with the key stored in column
 * id.
 */
using System;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class AppSecret
    {
        public int Id { get; set; }
    }

    public class AppSecretConfig : EntityTypeConfiguration<AppSecret>
    {
        public AppSecretConfig()
        {
            this.ToTable("AppSecret");
            this.Property(t => t.Id).HasColumnName("id");
            this.HasKey(t => t.Id);
        }
    }
}
