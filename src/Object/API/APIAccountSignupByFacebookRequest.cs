/*
 * Sign-up payload keyed by a Facebook id. That id is the only member marked [Required], so every
 * profile field may arrive null. None of the setters trim or convert input. BirthDay stays a
 * string, and neither its yyyy-MM-dd format nor the uniqueness of Email is enforced in this class.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace BelteDor.DataAccess.Object.API
{
    /// <summary>
    /// JSON keys are the snake_case DataMember names, not the property names.
    /// </summary>
    [DataContract]
    public class APIAccountSignupByFacebookRequest
    {
        /// <summary>FacebookId For Register</summary>
        [Required]
        [DataMember(Name = "facebook_id")]
        public string FacebookId { set; get; }
        
        /// <summary>ชื่อ</summary>
        [DataMember(Name = "first_name")]
        public string FirstName { get; set; }
        
        /// <summary>นามสกุล</summary>
        [DataMember(Name = "last_name")]
        public string LastName { get; set; }
        
        /// <summary>วันเกิด - Format (yyyy-MM-dd)</summary>
        [DataMember(Name = "birth_day")]
        public string BirthDay { get; set; }
        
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
