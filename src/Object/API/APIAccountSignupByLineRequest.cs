/*
 * Sign-up payload keyed by a Line id, the only [Required] member. The profile fields are optional
 * plain strings with no trimming.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace BelteDor.DataAccess.Object.API
{
    /// <summary>
    /// Unlike the Facebook payload there is no birth day field. Email uniqueness, as its summary
    /// describes, is not checked here.
    /// </summary>
    [DataContract]
    public class APIAccountSignupByLineRequest
    {
        /// <summary>LineId For Register</summary>
        [Required]
        [DataMember(Name = "line_id")]
        public string LineId { set; get; }

        /// <summary>ชื่อ</summary>
        [DataMember(Name = "first_name")]
        public string FirstName { get; set; }

        /// <summary>นามสกุล</summary>
        [DataMember(Name = "last_name")]
        public string LastName { get; set; }

        /// <summary>เบอร์มือถือ</summary>
        [DataMember(Name = "mobile_no")]
        public string MobileNo { get; set; }

        /// <summary>ที่อยู่</summary>
        [DataMember(Name = "address")]
        public string Address { get; set; }

        /// <summary>Email (ใช้เป็น Username ในการ login) - ต้องไม่ record ไม่ซ้ำกัน</summary>
        [DataMember(Name = "email")]
        public string Email { get; set; }
    }
}
