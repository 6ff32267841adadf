/*
 * Configures how Task is stored: the Task table, one explicit column per mapped property, TaskId
 * as the key, and every relationship with its foreign key. Lookups such as CarInfo, TaskType and
 * Province are many-to-one with no collection back on the target type. Logs, claim items, causes
 * of loss and pictures hang off Task as required children linked by their TaskId. A required link
 * needs a matching row behind its key column, while an optional one allows null.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;

namespace BelteDor.DataAccess.Entity
{
    public class TaskConfig : EntityTypeConfiguration<Task>
    {
        public TaskConfig()
        {
            ToTable("Task");

            // TaskId is a string and no generated option is set, so the caller must assign it
            // before the Task is added.
            this.Property(t => t.TaskId).HasColumnName("task_id");
            this.Property(t => t.TaskTypeId).HasColumnName("task_type_id");
            this.Property(t => t.TaskProcessId).HasColumnName("task_process_id");
            this.Property(t => t.AccId).HasColumnName("acc_id");
            this.Property(t => t.CarId).HasColumnName("car_id");
            this.Property(t => t.CarName).HasColumnName("car_name");
            // The property name and the column name differ here and again at InsureRemark
            // (insurer_remark), so raw SQL must use the column names set in this constructor.
            this.Property(t => t.CarRegisProvinceCode).HasColumnName("car_regis_province");
            this.Property(t => t.CarMile).HasColumnName("car_mile");
            this.Property(t => t.PolicyCode).HasColumnName("policy_code");
            this.Property(t => t.PolicyStartdate).HasColumnName("policy_startdate");
            this.Property(t => t.PolicyEnddate).HasColumnName("policy_enddate");
            this.Property(t => t.InsId).HasColumnName("ins_id");
            this.Property(t => t.DriverFirstName).HasColumnName("driver_first_name");
            this.Property(t => t.DriverLastName).HasColumnName("driver_last_name");
            this.Property(t => t.DriverPhoneNumber).HasColumnName("driver_phone_number");
            this.Property(t => t.Latitude).HasColumnName("latitude");
            this.Property(t => t.Longitude).HasColumnName("longitude");
            this.Property(t => t.AccidentPlace).HasColumnName("accident_place");
            this.Property(t => t.AccidentProvince).HasColumnName("accident_province");
            this.Property(t => t.K4KPartyFaultId).HasColumnName("k4k_party_fault_id");
            this.Property(t => t.K4KOwnerRefId).HasColumnName("k4k_owner_ref_id");
            this.Property(t => t.K4KPartyRefId).HasColumnName("k4k_party_ref_id");
            this.Property(t => t.AccidentDesc).HasColumnName("accident_desc");
            this.Property(t => t.AccidentDate).HasColumnName("accident_date");
            this.Property(t => t.Ref1).HasColumnName("ref_1");
            this.Property(t => t.Ref2).HasColumnName("ref_2");
            this.Property(t => t.Note).HasColumnName("note");
            this.Property(t => t.NoticeCode).HasColumnName("notice_code");
            this.Property(t => t.NoticeCodeDate).HasColumnName("notice_code_date");
            this.Property(t => t.CreateDate).HasColumnName("create_date");
            this.Property(t => t.UpdateDate).HasColumnName("update_date");
            this.Property(t => t.CreateBy).HasColumnName("create_by");
            this.Property(t => t.UpdateBy).HasColumnName("update_by");
            this.Property(t => t.IsUpload).HasColumnName("is_upload");
            this.Property(t => t.PolicyFirstName).HasColumnName("policy_firstname");
            this.Property(t => t.PolicyLastName).HasColumnName("policy_lastname");
            this.Property(t => t.PolicyPhoneNumber).HasColumnName("policy_phone_number");
            this.Property(t => t.IsSendInsurance).HasColumnName("is_send_insurance");
            this.Property(t => t.SendInsuranceMessage).HasColumnName("send_insurance_message");
            this.Property(t => t.SendInsuranceError).HasColumnName("send_insurance_error");
            this.Property(t => t.InsureRemark).HasColumnName("insurer_remark");
            this.Property(t => t.DamageConclusion).HasColumnName("damage_conclusion");
            this.Property(t => t.DeductExcessMessage).HasColumnName("deduct_excess_message");
            // CarRegis is not listed because it has no setter. Only these two parts are stored,
            // and CarRegis is rebuilt from them when read.
            this.Property(t => t.CarRegisFront).HasColumnName("car_regis_front");
            this.Property(t => t.CarRegisBack).HasColumnName("car_regis_back");
            this.Property(t => t.CarModelId).HasColumnName("car_model_id");
            this.Property(t => t.CarBrandId).HasColumnName("car_brand_id");
            this.Property(t => t.NoticeCodeBy).HasColumnName("notice_code_by");
            this.Property(t => t.AppId).HasColumnName("app_id");
            this.Property(t => t.PrefixRef2).HasColumnName("prefix_ref2");

            HasKey(t => t.TaskId);

            // CarId is int?, so a Task may have no CarInfo. TaskType and TaskProcess below are
            // required, so task_type_id and task_process_id must match existing rows.
            HasOptional(t => t.CarInfo).WithMany().HasForeignKey(f => f.CarId);
            HasRequired(t => t.TaskType).WithMany().HasForeignKey(f => f.TaskTypeId);
            HasRequired(t => t.TaskProcess).WithMany().HasForeignKey(f => f.TaskProcessId);
            HasOptional(t => t.AccountProfile).WithMany().HasForeignKey(f => f.AccId);
            // Two links go to Province through different string keys: CarRegisProvinceCode for the
            // registration province and AccidentProvince for the accident's province.
            HasOptional(t => t.CarRegisProvince).WithMany().HasForeignKey(f => f.CarRegisProvinceCode);
            HasOptional(t => t.Province).WithMany().HasForeignKey(f => f.AccidentProvince);

            // WithRequired() without an argument sets no navigation back to Task on the child. The
            // link is the child's TaskId, which must hold an existing task_id.
            HasMany(t => t.TaskProcessLogs).WithRequired().HasForeignKey(t => t.TaskId);
            HasMany(t => t.ClaimItems).WithRequired().HasForeignKey(t => t.TaskId);
            HasMany(t => t.ClaimCauseOfLosses).WithRequired().HasForeignKey(t => t.TaskId);
            HasMany(t => t.TaskPictures).WithRequired().HasForeignKey(t => t.TaskId);

            // K4KOwner and K4KParty both target RequestK4KLog through separate Guid? keys, so one
            // Task links to two log rows. Both links are declared required.
            HasRequired(t => t.K4KOwner).WithMany().HasForeignKey(f => f.K4KOwnerRefId);
            HasRequired(t => t.K4KParty).WithMany().HasForeignKey(f => f.K4KPartyRefId);
            // Insurer is required through the string InsId, so ins_id must hold an existing
            // insurer key when the Task is saved.
            HasRequired(t => t.Insurer).WithMany().HasForeignKey(f => f.InsId);
            // PartyAtFault uses the int? K4KPartyFaultId, so the fault party can be left empty.
            HasOptional(m => m.PartyAtFault).WithMany().HasForeignKey(f => f.K4KPartyFaultId);
            HasOptional(m => m.CarBrand).WithMany().HasForeignKey(m => m.CarBrandId);
            HasOptional(m => m.CarModel).WithMany().HasForeignKey(m => m.CarModelId);
            HasOptional(m => m.ApplicationKey).WithMany().HasForeignKey(f => f.AppId);
        }
    }
}
