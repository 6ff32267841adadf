/*
 * Wraps the service-type lookup list under service_types, reusing SyncServiceType from the
 * master-data types.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BelteDor.DataAccess.Object.API
{
    [DataContract]
    public class SyncServiceTypeDataResponse
    {
        [DataMember(Name = "service_types")]
        public List<SyncServiceType> ServiceTypes { get; set; }
    }
}
