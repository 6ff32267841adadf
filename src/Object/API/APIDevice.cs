/*
 * Registers a device against an account and application. acc_id, app_id and device_type are
 * [Required], while manufaturer, model, os_version and token are optional.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace BelteDor.DataAccess.Object.API
{
    /// <summary>
    /// deviceType is a string checked by EnumDataType against the member names of DataDeviceType.
    /// EnumDataType accepts null, so only Required rejects a missing value. None of the setters
    /// trim input.
    /// </summary>
    [DataContract]
    public class APIDevice
    {
        /// <summary>Account Id</summary>
        [Required]
        [DataMember(Name = "acc_id")]
        public string accId { get; set; }

        /// <summary>Application Id</summary>
        [Required]
        [DataMember(Name = "app_id")]
        public string appId { get; set; }

        /// <summary>Device Type (ad: Android, ios:iOS)</summary>
        [Required]
        [EnumDataType(typeof(DataDeviceType), ErrorMessage = "DeviceType not in (ad,ios) ")]
        [DataMember(Name = "device_type")]
        public string deviceType { get; set; }
        
        /// <summary>Manufaturer</summary>
        [DataMember(Name = "manufaturer")]
        public string manufaturer { get; set; }
        
        /// <summary>Model</summary>
        [DataMember(Name = "model")]
        public string model { get; set; }
        
        /// <summary>OS Version</summary>
        [DataMember(Name = "os_version")]
        public string os_version { get; set; }
        
        /// <summary>FcmId</summary>
        [DataMember(Name = "token")]
        public string token { get; set; }
    }
}
