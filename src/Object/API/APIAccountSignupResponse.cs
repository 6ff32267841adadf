using System.Runtime.Serialization;

namespace BelteDor.DataAccess.Object.API
{
    /// <summary>
    /// Only DataMember properties are serialized, so acc_id is the sole key returned.
    /// </summary>
    [DataContract]
    public class APIAccountSignupResponse
    {
        /// <summary>User ID - สำหรับ register เป็น null</summary>
        [DataMember(Name = "acc_id")]
        public string AccId { set; get; }
    }
}
