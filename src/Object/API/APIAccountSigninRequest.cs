/*
 * Carries the username and password sent to sign in. Both setters pass the incoming text through
 * TrimAndNullDisplayEmtry before storing it, so [Required] validation checks the processed value
 * and not the raw one.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace BelteDor.DataAccess.Object.API
{
    [DataContract]
    public class APIAccountSigninRequest
    {
        private string username;
        /// <summary>Username (Email) - ต้องไม่ว่าง</summary>
        [Required]
        [DataMember(Name = "username")]
        public string Username
        {
            get
            {
                return username;
            }
            set
            {
                // Runs on every assignment, including deserialization, so the backing field only
                // ever holds the processed value.
                username = MideFen.Library.TextExtensions.TrimAndNullDisplayEmtry(value);
            }
        }

        private string password;
        /// <summary>Password - ต้องไม่ว่าง</summary>
        [Required]
        [DataMember(Name = "password")]
        public string Password
        {
            get { return password; }
            set { password = MideFen.Library.TextExtensions.TrimAndNullDisplayEmtry(value); }
        }
    }
}
