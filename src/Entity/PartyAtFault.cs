/*
 * Declares the PartyAtFault row type and maps it with EF6 fluent configuration onto the
 * PartyAtFault table, one snake-case column per property, with PartyFaultId as the key. No
 * relationships are configured here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class PartyAtFault
    {
        public int PartyFaultId { get; set; }
        public string PartyFaultName { get; set; }
        public string PartyFaultNameEn { get; set; }
        public bool? IsActive { get; set; }
        public DateTime? CreateDate { get; set; }
        public string CreateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string UpdateBy { get; set; }
        public int Sort { get; set; }
    }

    public class PartyAtFaultConfig : EntityTypeConfiguration<PartyAtFault>
    {
        public PartyAtFaultConfig()
        {
            this.ToTable("PartyAtFault");

            this.Property(t => t.PartyFaultId).HasColumnName("party_fault_id");
            this.Property(t => t.PartyFaultName).HasColumnName("party_fault_name");
            this.Property(t => t.PartyFaultNameEn).HasColumnName("party_fault_name_en");
            // Unlike the Feature, Province and Insurer mappings, this table's active flag column
            // is is_active rather than isActive, so the column name can't be assumed across
            // tables.
            this.Property(t => t.IsActive).HasColumnName("is_active");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.UpdateDate).HasColumnName("update_date");
            this.Property(t => t.CreateBy).HasColumnName("create_by");
            this.Property(t => t.UpdateBy).HasColumnName("update_by");
            this.Property(t => t.Sort).HasColumnName("sort");
           
            // No generated option is given for this int key, so whether EF expects the database to
            // assign it is left to EF's key conventions.
            this.HasKey(t => t.PartyFaultId);
        }
    }
}
