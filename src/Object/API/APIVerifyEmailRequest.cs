/*
 * Request pairing an account id with an email. Both setters pass the value through
 * TrimAndNullDisplayEmtry, and both properties are [Required], which by default also rejects empty
 * or whitespace-only strings.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace BelteDor.DataAccess.Object.API
{
    [DataContract]
    public class APIVerifyEmailRequest
    {
        /// <summary>
        /// Unlike acc_id on the device and sign-out payloads, this one is processed on set.
        /// </summary>
        private string accId;
        /// <summary>รหัส Account</summary>
        [Required]
        [DataMember(Name = "acc_id")]
        public string AccId
        {
            get
            {
                return accId;
            }
            set
            {
                accId = MideFen.Library.TextExtensions.TrimAndNullDisplayEmtry(value);
            }
        }

        private string email;
        /// <summary>Email - ต้องไม่ว่าง</summary>
        [Required]
        [DataMember(Name = "email")]
        public string Email
        {
            get
            {
                return email;
            }
            set
            {
                email = MideFen.Library.TextExtensions.TrimAndNullDisplayEmtry(value);
            }
        }
    }
}
