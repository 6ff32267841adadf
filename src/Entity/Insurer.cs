/*
 * Declares the Insurer row type and its EF6 mapping onto the Insurer table, keyed by the string
 * InsID. Besides column renames and length limits, the configuration links an insurer to its
 * EmailConfig and TemplateESlip rows through their InsId columns, and to at most one
 * ConfigFeature. The virtual navigation properties let EF reach those related rows from one
 * Insurer object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class Insurer
    {
        /// <summary>
        /// String key that the caller supplies; no store generation is configured for it, so it
        /// must be set before insert.
        /// </summary>
        public string InsID { get; set; }
        public string InsName { get; set; }
        public string InsNameEn { get; set; }
        public string InsOicCode { get; set; }
        public string InsOicName { get; set; }
        public string InsTel { get; set; }
        public bool IsContact { get; set; }
        public string Description { get; set; }
        public string Logo { get; set; }
        public bool IsActive { get; set; }
        public int Sort { get; set; }
        public int InsType { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string CreateBy { get; set; }
        public string UpdateBy { get; set; }

        public virtual List<EmailConfig> EmailConfig { set; get; }
        public virtual List<TemplateESlip> TemplateESlips { set; get; }
        public virtual ConfigFeature ConfigFeature { set; get; }
    }

    public class InsurerConfig : EntityTypeConfiguration<Insurer>
    {
        public InsurerConfig()
        {
            this.ToTable("Insurer");
            this.Property(t => t.InsID).HasColumnName("Ins_id");
            // The names are capped at 150 characters in the model, while the OIC code below is
            // held to 5.
            this.Property(t => t.InsName).HasColumnName("Ins_name").HasMaxLength(150);
            this.Property(t => t.InsNameEn).HasColumnName("Ins_name_en").HasMaxLength(150);
            this.Property(t => t.InsOicCode).HasColumnName("Ins_oic_code").HasMaxLength(5);
            this.Property(t => t.InsOicName).HasColumnName("Ins_oic_name").HasMaxLength(150);
            this.Property(t => t.InsType).HasColumnName("Ins_type");
            this.Property(t => t.InsTel).HasColumnName("Ins_tel");
            this.Property(t => t.IsContact).HasColumnName("isContact");
            this.Property(t => t.Description).HasColumnName("description");
            this.Property(t => t.Logo).HasColumnName("logo").HasMaxLength(250);
            this.Property(t => t.IsActive).HasColumnName("isActive");
            this.Property(t => t.Sort).HasColumnName("sort");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.UpdateDate).HasColumnName("update_date");
            this.Property(t => t.CreateBy).HasColumnName("create_by");
            this.Property(t => t.UpdateBy).HasColumnName("update_by");
            this.HasKey(t => t.InsID);
            this.HasMany(t => t.EmailConfig).WithRequired().HasForeignKey(m => m.InsId);
            this.HasMany(t => t.TemplateESlips).WithRequired().HasForeignKey(m => m.InsId);
            // One-to-zero-or-one, with ConfigFeature as the dependent: EF6 uses its primary key as
            // the foreign key to InsID, so that key must equal an existing insurer's id.
            this.HasOptional(t => t.ConfigFeature).WithRequired();
        }
    }
}
