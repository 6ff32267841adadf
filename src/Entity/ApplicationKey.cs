/*
 * Maps ApplicationKey, keyed only by the Guid AppId, to table ApplicationKey, storing that key in
 * column app_id.
 */
using System;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class ApplicationKey
    {
        public Guid AppId { get; set; }
    }

    public class ApplicationKeyConfig : EntityTypeConfiguration<ApplicationKey>
    {
        public ApplicationKeyConfig()
        {
            this.ToTable("ApplicationKey");
            this.Property(t => t.AppId).HasColumnName("app_id");
            this.HasKey(t => t.AppId);
        }
    }
}
