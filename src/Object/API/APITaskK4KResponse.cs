/*
 * Groups the wire types for the K4K task exchange: a party record, a task detail, the token
 * response, and the requests that match, cancel or clear tokens. APIParties is shared. It appears
 * as list items in APITaskK4KResponse and as the single CarOwner and CarParties values in
 * APITaskK4KDetailResponse. Only the request types carry Required, and none of them normalize
 * their strings in setters.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace BelteDor.DataAccess.Object.API
{
    [DataContract]
    public class APIParties
    {
        [DataMember(Name = "driver_first_name")]
        public string DriverFirstName { get; set; }
        [DataMember(Name = "driver_last_name")]
        public string DriverLastName { get; set; }
        [DataMember(Name = "driver_number")]
        public string DriverNumber { get; set; }
        /// <summary>
        /// Reuses the master-data SyncPartyAtFault type, so a party's fault entry has the same id,
        /// name, sort and is_active shape as the synced list.
        /// </summary>
        [DataMember(Name = "party_at_fault")]
        public SyncPartyAtFault PartyAtFault { get; set; }
        [DataMember(Name = "car_info")]
        public APICarInfo CarInfo { get; set; }
        [DataMember(Name = "token_id")]
        public string TokenId { get; set; }
    }

    [DataContract]
    public class APITaskK4KDetailResponse
    {
        [DataMember(Name = "task_id")]
        public string TaskId { get; set; }
        /// <summary>
        /// Date, time and combined date-time are all plain strings; this type does no parsing and
        /// keeps no consistency between them.
        /// </summary>
        [DataMember(Name = "accident_date")]
        public string AccidentDate { get; set; }
        [DataMember(Name = "accident_time")]
        public string AccidentTime { get; set; }
        [DataMember(Name = "accident_datetime")]
        public string AccidentDateTime { get; set; }

        [DataMember(Name = "notice_code")]
        public string NoticeCode { get; set; }

        [DataMember(Name = "notice_code_date")]
        public string NoticeCodeDate { get; set; }

        [DataMember(Name = "car_owner")]
        public APIParties CarOwner { get; set; }
        [DataMember(Name = "car_parties")]
        public APIParties CarParties { get; set; }
        [DataMember(Name = "picture_signature")]
        public APITaskPicture PictureSignature { get; set; }
        [DataMember(Name = "pictures")]
        public List<APITaskPicture> Pictures { get; set; }
        [DataMember(Name = "send_insurance_error")]
        public string SendInsuranceError { get; set; }
        [DataMember(Name = "template_eslip")]
        public APITemplateESlip TemplateESlip { get; set; }
    }

    [DataContract]
    public class APITaskK4KResponse
    {
        /// <summary>
        /// The caller's own token travels as my_token_id, separate from the token_id carried on
        /// each party in Parties.
        /// </summary>
        [DataMember(Name = "my_token_id")]
        public string MyTokenId { get; set; }
        [DataMember(Name = "parties")]
        public List<APIParties> Parties { get; set; }
    }

    [DataContract]
    public class APITaskK4KMatchingRequest
    {
        [Required]
        [DataMember(Name = "acc_id")]
        public string AccId { get; set; }
        [Required]
        [DataMember(Name = "my_token")]
        public string MyToken { get; set; }
        [Required]
        [DataMember(Name = "parties_token")]
        public string PartiesToken { get; set; }
    }

    [DataContract]
    public class APICancelTokenRequest
    {
        [Required]
        [DataMember(Name = "acc_id")]
        public string AccId { get; set; }
        /// <summary>
        /// The property is named MyToken but serializes under my_token_id, whereas the matching
        /// request's MyToken uses my_token; the DataMember name decides the wire key.
        /// </summary>
        [Required]
        [DataMember(Name = "my_token_id")]
        public string MyToken { get; set; }
    }

    [DataContract]
    public class APIClearActionTokenRequest
    {
        [Required]
        [DataMember(Name = "acc_id")]
        public string AccId { get; set; }
        [Required]
        [DataMember(Name = "my_token_id")]
        public string MyToken { get; set; }
    }
}
