/*
 * Request carrying only an email, processed on set by TrimAndNullDisplayEmtry and then checked by
 * [Required].
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace BelteDor.DataAccess.Object.API
{
    [DataContract]
    public class APIForgotPasswordRequest
    {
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
                // The processed value is the one stored; the raw input is not kept.
                email = MideFen.Library.TextExtensions.TrimAndNullDisplayEmtry(value);
            }
        }
    }
}
