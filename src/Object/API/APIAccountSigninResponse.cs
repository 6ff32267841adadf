/*
 * Response body holding a single account id, serialized as acc_id, with no processing on set.
 */
using System.Runtime.Serialization;

namespace BelteDor.DataAccess.Object.API
{
    [DataContract]
    public class APIAccountSigninResponse
    {
        /// <summary>รหัส Account</summary>
        [DataMember(Name = "acc_id")]
        public string AccId { set; get; }
    }
}
