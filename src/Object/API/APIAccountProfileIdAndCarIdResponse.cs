/*
 * Returns the account id with a nullable car id that stays null when the car_id key is absent.
 */
using System.Runtime.Serialization;

namespace BelteDor.DataAccess.Object.API
{
    [DataContract]
    public class APIAccountProfileIdAndCarIdResponse
    {
        [DataMember(Name = "acc_id")]
        public string AccId { get; set; }
        [DataMember(Name = "car_id")]
        public int? CarId { get; set; }
    }
}
