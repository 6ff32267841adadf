/*
 * Holds an insurance policy for one car under its CarId: PolicyCode, PolicyInsId, type, status,
 * optional start and end dates, the owner's names and phone, and audit fields. The virtual Insurer
 * navigation lets EF load the related Insurer.
 */
using System;

namespace BelteDor.DataAccess.Entity
{
    public class CarPolicy
    {
        public int CarId { get; set; }
        public string PolicyCode { get; set; }
        public string PolicyInsId { get; set; }
        public string PolicyType { get; set; }
        public string PolicyStatus { get; set; }
        public DateTime? PolicyStartdate { get; set; }
        public DateTime? PolicyEnddate { get; set; }
        public string OwnerFirstName { get; set; }
        public string OwnerLastName { get; set; }
        public string OwnerPhoneNumber { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string CreateBy { get; set; }
        public string UpdateBy { get; set; }

        public virtual Insurer Insurer { get; set; }
    }
}
