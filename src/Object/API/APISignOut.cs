/*
 * Sign-out payload with an account id and token, both [Required]. Neither setter alters input, so
 * surrounding whitespace is kept.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace BelteDor.DataAccess.Object.API
{
    [DataContract]
    public class APISignOut
    {
        /// <summary>Account Id</summary>
        [Required]
        [DataMember(Name = "acc_id")]
        public string accId { get; set; }
        
        /// <summary>Fcm Id</summary>
        [Required]
        [DataMember(Name = "token")]
        public string token { get; set; }
    }
}
