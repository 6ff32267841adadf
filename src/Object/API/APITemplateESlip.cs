/*
 * Declares no data members, so DataContractJsonSerializer writes an instance as an empty JSON
 * object.
 */
using System.Runtime.Serialization;

namespace BelteDor.DataAccess.Object.API
{
    [DataContract]
    public class APITemplateESlip
    {
    }
}
