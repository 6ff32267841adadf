/*
 * Entity for one row of the Task table. It holds scalar columns for the vehicle, policy, driver,
 * accident location and insurer messages. TaskConfig wires its navigation properties to lookup
 * rows and to child lists of logs, claim items, causes of loss and pictures. Each foreign key sits
 * beside its navigation, for example CarId with CarInfo and InsId with Insurer. The navigations
 * are virtual so EF can load related rows lazily when proxies are enabled.
 */
using System;
using System.Collections.Generic;

namespace BelteDor.DataAccess.Entity
{
    public class Task
    {
        public string TaskId { get; set; }
        public string TaskTypeId { get; set; }
        public int TaskProcessId { get; set; }
        public Guid? AccId { get; set; }
        public int? CarId { get; set; }
        public string CarName { get; set; }
        /// <summary>
        /// This property is read-only and computed, so EF maps no column for it. A front of "AB"
        /// and a back of "1234" give "AB 1234". Null parts concatenate as empty strings, so two
        /// nulls give a single space.
        /// </summary>
        public string CarRegis { get { return CarRegisFront + " " + CarRegisBack; } }
        public string CarRegisProvinceCode { get; set; }
        public virtual Province CarRegisProvince { get; set; }
        public string CarMile { get; set; }
        public string PolicyCode { get; set; }
        public DateTime? PolicyStartdate { get; set; }
        public DateTime? PolicyEnddate { get; set; }
        public string InsId { get; set; }
        public string DriverFirstName { get; set; }
        public string DriverLastName { get; set; }
        public string DriverPhoneNumber { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string AccidentPlace { get; set; }
        public string AccidentProvince { get; set; }
        public int? K4KPartyFaultId { get; set; }
        /// <summary>
        /// Two separate Guid keys point at RequestK4KLog rows: K4KOwnerRefId for K4KOwner and
        /// K4KPartyRefId for K4KParty.
        /// </summary>
        public Guid? K4KOwnerRefId { get; set; }
        public Guid? K4KPartyRefId { get; set; }
        public string AccidentDesc { get; set; }
        public DateTime? AccidentDate { get; set; }
        public string Ref1 { get; set; }
        public string Ref2 { get; set; }
        public string Note { get; set; }
        public string NoticeCode { get; set; }
        public DateTime? NoticeCodeDate { get; set; }
        public DateTime? CreateDate { get; set; }
        public string CreateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string UpdateBy { get; set; }
        public bool? IsUpload { get; set; }
        public string PolicyFirstName { get; set; }
        public string PolicyLastName { get; set; }
        public string PolicyPhoneNumber { get; set; }
        public bool? IsSendInsurance { get; set; }
        public string SendInsuranceMessage { get; set; }
        public string SendInsuranceError { get; set; }
        public string InsureRemark { get; set; }
        public string DamageConclusion { get; set; }
        public string DeductExcessMessage { get; set; }
        public string CarRegisFront { get; set; }
        public string CarRegisBack { get; set; }
        public string CarBrandId { get; set; }
        public string CarModelId { get; set; }
        public string NoticeCodeBy { get; set; }
        public string PrefixRef2 { get; set; }
        public Guid? AppId { get; set; }

        public virtual CarInfo CarInfo { get; set; }
        public virtual AccountProfile AccountProfile { get; set; }
        public virtual TaskType TaskType { get; set; }
        public virtual TaskProcess TaskProcess { get; set; }
        /// <summary>
        /// Each child row carries a TaskId. TaskConfig maps these lists as required one-to-many, so
        /// a child row cannot be saved without a Task.
        /// </summary>
        public virtual List<TaskProcessLog> TaskProcessLogs { get; set; }
        public virtual List<ClaimItem> ClaimItems { get; set; }
        public virtual List<ClaimCauseOfLoss> ClaimCauseOfLosses { get; set; }
        public virtual CarBrand CarBrand { get; set; }
        public virtual CarModel CarModel { get; set; }

        public virtual RequestK4KLog K4KOwner { get; set; }
        public virtual RequestK4KLog K4KParty { get; set; }
        public virtual List<TaskPicture> TaskPictures { get; set; }
        public virtual Insurer Insurer { get; set; }
        public virtual PartyAtFault PartyAtFault { get; set; }

        /// <summary>
        /// This Province is the accident province, keyed by AccidentProvince. It is separate from
        /// CarRegisProvince, which is keyed by CarRegisProvinceCode.
        /// </summary>
        public virtual Province Province { get; set; }

        public virtual ApplicationKey ApplicationKey { get; set; }
    }
}
