/*
 * Declares the data contracts the API exchanges for car registration and policy data, accident
 * alerts, master-data sync and language resources. Each DataMember Name fixes the wire key, so
 * renaming a C# property leaves the wire format unchanged while changing a Name does not. Request
 * types mark mandatory inputs with Required for model validation. Several string setters pass
 * values through TrimAndNullDisplayEmtry before storing them. MasterLanguage groups its text
 * sections in AjaxDictionary, which writes its entries as named members rather than as a key/value
 * list.
 */
using System.Collections.Generic; 
using System.Runtime.Serialization; 
using BelteDor.DataAccess.Entity; 
using System.ComponentModel.DataAnnotations; 
using MideFen.Library; 
using System; 

#region Car 
namespace BelteDor.DataAccess.Object.API 
{ 
    [DataContract] 
    public class APICarsResponse 
    { 
        [DataMember(Name = "cars")] 
        public List<APICarInfo> Cars { get; set; } 
    } 

    /// <summary>
    /// Adds no members, so it serializes exactly the policy fields of APICarPolicy under the same
    /// keys.
    /// </summary>
    [DataContract] 
    public class APICarResponse : APICarPolicy 
    { 
    } 

    [DataContract] 
    public class APICarInfoResponse 
    { 
        [DataMember(Name = "car")] 
        public APICarInfo Car { get; set; } 
    } 

    /// <summary>
    /// Response shape for one car; province, brand and model are nested objects here, while
    /// APICarInfoRequest sends them as plain code and id strings.
    /// </summary>
    [DataContract] 
    public class APICarInfo 
    { 
        [DataMember(Name = "car_id")] 
        public int CarId { get; set; } 

        [DataMember(Name = "car_regis_front")] 
        public string CarRegisFront { get; set; } 

        [DataMember(Name = "car_regis_back")] 
        public string CarRegisBack { get; set; } 

        [DataMember(Name = "car_province")] 
        public SyncProvince CarProvince { get; set; } 

        [DataMember(Name = "car_brand")] 
        public SyncCarBrand CarBrand { get; set; } 

        [DataMember(Name = "car_model")] 
        public SyncCarModel CarModel { get; set; } 

        /// <summary>
        /// The same policy contract that APICarResponse and APICarInfoRequest carry.
        /// </summary>
        [DataMember(Name = "car_policy")] 
        public APICarPolicy CarPolicy { get; set; } 
    } 

    [DataContract] 
    public class APICarPolicy 
    { 
        [DataMember(Name = "policy_ins_id")] 
        public string PolicyInsId { get; set; }

        [DataMember(Name = "policy_type")] 
        public string PolicyType { get; set; } 

        [DataMember(Name = "policy_code")] 
        public string PolicyCode { get; set; } 

        /// <summary>
        /// Start and end dates are kept as strings, so this contract does no date parsing or format
        /// checking.
        /// </summary>
        [DataMember(Name = "policy_startdate")] 
        public string PolicyStartDate { get; set; } 

        [DataMember(Name = "policy_enddate")] 
        public string PolicyEndDate { get; set; } 

        [DataMember(Name = "policy_insurer")] 
        public SyncInsurer PolicyInsurer { get; set; }

        /// <summary>
        /// Private backing store with no DataMember, so the serializer writes only the public
        /// OwnerFirstName; the other two owner fields follow the same pattern.
        /// </summary>
        string ownerFirstName { get; set; } 

        [DataMember(Name = "owner_first_name")] 
        public string OwnerFirstName { get { return ownerFirstName; } set { ownerFirstName = value.TrimAndNullDisplayEmtry(); } } 

        string ownerLastName { get; set; } 

        [DataMember(Name = "owner_last_name")] 
        public string OwnerLastName { get { return ownerLastName; } set { ownerLastName = value.TrimAndNullDisplayEmtry(); } } 

        string ownerPhoneNumber { get; set; } 

        [DataMember(Name = "owner_phone_number")] 
        public string OwnerPhoneNumber { get { return ownerPhoneNumber; } set { ownerPhoneNumber = value.TrimAndNullDisplayEmtry(); } } 
    } 


    /// <summary>
    /// Input for adding or updating a car; the Required attributes take effect only where the
    /// caller runs DataAnnotations validation, which this class does not do itself.
    /// </summary>
    [DataContract] 
    public class APICarInfoRequest 
    { 
        string accId; 

        [Required] 
        [DataMember(Name = "acc_id")] 
        public string AccId { get { return accId; } set { accId = value.TrimAndNullDisplayEmtry(); } } 

        /// <summary>
        /// Declared nullable because Required cannot detect a missing int: an absent car_id stays
        /// null and fails validation, while a non-nullable int would default to 0 and pass.
        /// </summary>
        [Required] 
        [DataMember(Name = "car_id")] 
        public int? CarId { get; set; } 

        string carRegisFront; 

        [Required] 
        [DataMember(Name = "car_regis_front")] 
        public string CarRegisFront { get { return carRegisFront; } set { carRegisFront = value.TrimAndNullDisplayEmtry(); } } 


        string carRegisBack; 

        [Required] 
        [DataMember(Name = "car_regis_back")] 
        public string CarRegisBack { get { return carRegisBack; } set { carRegisBack = value.TrimAndNullDisplayEmtry(); } } 

        /// <summary>
        /// Holds a province code string, unlike APICarInfo, which returns a full SyncProvince
        /// object.
        /// </summary>
        string carRegisProvinceCode; 

        [Required] 
        [DataMember(Name = "car_regis_province_code")] 
        public string CarRegisProvinceCode { get { return carRegisProvinceCode; } set { carRegisProvinceCode = value.TrimAndNullDisplayEmtry(); } } 

        string carBrandId; 

        [Required] 
        [DataMember(Name = "car_brand_id")] 
        public string CarBrandId { get { return carBrandId; } set { carBrandId = value.TrimAndNullDisplayEmtry(); } } 


        string carModelId; 

        [Required] 
        [DataMember(Name = "car_model_id")] 
        public string CarModelId { get { return carModelId; } set { carModelId = value.TrimAndNullDisplayEmtry(); } } 

        /// <summary>
        /// Has no Required attribute, so a car can be submitted without policy details.
        /// </summary>
        [DataMember(Name = "car_policy")] 
        public APICarPolicy CarPolicy { get; set; } 
    } 

    /// <summary>
    /// Unlike APICarInfoRequest, AccId here is stored exactly as given, with no trimming setter.
    /// </summary>
    [DataContract] 
    public class APIDeleteCarRequest 
    { 
        [Required] 
        [DataMember(Name = "acc_id")] 
        public string AccId { get; set; } 

        [Required] 
        [DataMember(Name = "car_id")] 
        public int? CarId { get; set; } 
    } 
} 
#endregion 

#region Claim 
namespace BelteDor.DataAccess.Object.API 
{ 
    /// <summary>
    /// Accident alert request; only the account, car, name, phone and device fields are Required,
    /// so location, policy and plate fields may arrive null.
    /// </summary>
    [DataContract] 
    public class ILertURequest 
    { 
        [Required] 
        [DataMember(Name = "acc_id")] 
        public string AccId { get; set; } 

        /// <summary>
        /// Coordinates arrive as strings and are neither parsed nor range-checked here.
        /// </summary>
        [DataMember(Name = "latitude")] 
        public string Latitude { get; set; } 

        [DataMember(Name = "longitude")] 
        public string Longitude { get; set; } 

        [DataMember(Name = "accident_place")] 
        public string AccidentPlace { get; set; } 

        [Required] 
        [DataMember(Name = "car_id")] 
        public int? CarId { get; set; } 

        [Required] 
        [DataMember(Name = "first_name")] 
        public string FirstName { get; set; } 


        [Required] 
        [DataMember(Name = "last_name")] 
        public string LastName { get; set; } 

        /// <summary>
        /// The C# name differs from the wire key: this property is read from and written to
        /// "policy_code".
        /// </summary>
        [DataMember(Name = "policy_code")] 
        public string PolicyNo { get; set; } 

        [DataMember(Name = "license_plate")] 
        public string LicensePlate { get; set; } 

        [DataMember(Name = "license_plate_province")] 
        public string LicensePlateProvince { get; set; } 

        [Required] 
        [DataMember(Name = "tel")] 
        public string Tel { get; set; } 

        [Required] 
        [DataMember(Name = "device_type")] 
        public string DeviceType { get; set; } 

        [Required] 
        [DataMember(Name = "device_id")] 
        public string DeviceId { get; set; } 

        [Required] 
        [DataMember(Name = "device_current_version")] 
        public string DeviceCurrentVersion { get; set; } 
    } 
} 

namespace BelteDor.DataAccess.Object.API 
{ 
    /// <summary>
    /// Only Tel is a DataMember; IlertULog lacks the attribute, so DataContract serialization
    /// leaves it out and it stays available only to server code.
    /// </summary>
    [DataContract] 
    public class ILertUResponse 
    { 
        [DataMember(Name = "tel")] 
        public string Tel { get; set; } 

        public ILertULog IlertULog { get; set; } 

    } 
} 

namespace BelteDor.DataAccess.Object.API 
{ 
    /// <summary>
    /// Has no DataContract attributes; its snake_case property names are themselves the keys that a
    /// name-based serializer writes.
    /// </summary>
    public class LertNote 
    { 
        public string lert_by { get; set; } 
        public string policy_no { get; set; } 
        public string license_plate { get; set; } 
        public string license_plate_province { get; set; } 
        public string tel { get; set; } 
        public string latitude { get; set; } 
        public string longitude { get; set; } 
        public string lert_type { get; set; } 
        public string insurance_company { get; set; } 
        public string insurance_tel { get; set; } 
    } 
} 

namespace BelteDor.DataAccess.Object.API 
{ 
    /// <summary>
    /// Repeats every LertNote field instead of inheriting them, then adds details for the policy
    /// owner and the other party.
    /// </summary>
    public class LertNoteK4K 
    { 
        public string lert_by { get; set; } 
        public string policy_no { get; set; } 
        public string license_plate { get; set; } 
        public string license_plate_province { get; set; } 
        public string tel { get; set; } 
        public string latitude { get; set; } 
        public string longitude { get; set; } 
        public string lert_type { get; set; } 
        public string insurance_company { get; set; } 
        public string insurance_tel { get; set; } 

        /// <summary>
        /// Both party blocks share the LertPartyInfo shape and may be left null.
        /// </summary>
        public LertPartyInfo policy_owner { get; set; } 
        public LertPartyInfo third_party { get; set; } 
    } 

    public class LertPartyInfo 
    { 
        public string driver_name { get; set; } 
        public string license_plate { get; set; } 
        public string license_plate_province { get; set; } 
        public string policy_no { get; set; } 
        public string tel { get; set; } 
        public string insurer_name { get; set; } 
        public string party_fault_name { get; set; } 
        public string insurer_code { get; set; } 
    } 
} 
#endregion 

#region Sync 
namespace BelteDor.DataAccess.Object.API 
{ 
    [DataContract] 
    public class SyncMasterDataRequest 
    { 
        [DataMember(Name = "criteria")] 
        public string Criteria { get; set; } 

        /// <summary>
        /// The lower-case C# name maps to the "com_id" key.
        /// </summary>
        [DataMember(Name = "com_id")] 
        public string comid { get; set; }

        [DataMember(Name = "device_type")] 
        public string DeviceType { get; set; } 

        [DataMember(Name = "version")] 
        public string Version { get; set; } 

        [DataMember(Name = "language")] 
        public string Language { get; set; } 
    } 
} 
#endregion 

#region Language Master 
namespace BelteDor.DataAccess.Object.API 
{ 
    [DataContract] 
    public class MasterLanguageRequest 
    { 
        [DataMember(Name = "criteria")] 
        public string Criteria { get; set; } 

        [DataMember(Name = "language")] 
        public string Language { get; set; } 
    } 
    /// <summary>
    /// Each section is a flat key-to-value map of display text for one area, serialized through
    /// AjaxDictionary.
    /// </summary>
    [DataContract] 
    public class MasterLanguage 
    { 
        [DataMember(Name = "criteria")] 
        public string Criteria { get; set; } 

        [DataMember(Name = "carinfo")] 
        public AjaxDictionary<string, object> CarInfo { get; set; } 

        [DataMember(Name = "signin")] 
        public AjaxDictionary<string, object> SignIn { get; set; } 

        [DataMember(Name = "claim")] 
        public AjaxDictionary<string, object> Claim { get; set; } 

        [DataMember(Name = "common")] 
        public AjaxDictionary<string, object> Common { get; set; } 

        [DataMember(Name = "inspection")] 
        public AjaxDictionary<string, object> Inspection { get; set; } 

        [DataMember(Name = "user")] 
        public AjaxDictionary<string, object> User { get; set; } 

        [DataMember(Name = "main")] 
        public AjaxDictionary<string, object> Main { get; set; }

        [DataMember(Name = "ilertu")]
        public AjaxDictionary<string, object> ILertU { get; set; }

        [DataMember(Name = "report_beltedor")] 
        public AjaxDictionary<string, object> ReportBelteDor { get; set; }

        [DataMember(Name = "cargo")]
        public AjaxDictionary<string, object> Cargo { get; set; }

        [DataMember(Name = "garage")] 
        public AjaxDictionary<string, object> Garage { get; set; } 
    } 

    /// <summary>
    /// Wraps a Dictionary and implements ISerializable, so serializers that honour it write each
    /// entry as a named member, producing an object shaped like {"key": value} rather than an array
    /// of key/value pairs.
    /// </summary>
    [Serializable] 
    public class AjaxDictionary<TKey, TValue> : ISerializable 
    { 
        private Dictionary<TKey, TValue> _Dictionary; 

        public AjaxDictionary() 
        { 
            _Dictionary = new Dictionary<TKey, TValue>(); 
        } 

        /// <summary>
        /// Deserialization constructor: it reads nothing from info, so an instance rebuilt from
        /// serialized data starts empty.
        /// </summary>
        public AjaxDictionary(SerializationInfo info, StreamingContext context) 
        { 
            _Dictionary = new Dictionary<TKey, TValue>(); 
        } 

        public TValue this[TKey key] 
        { 
            // The getter throws KeyNotFoundException for an absent key; the setter adds a new
            // entry or overwrites an existing one.
            get { return _Dictionary[key]; } 
            set { _Dictionary[key] = value; } 
        } 

        public void Add(TKey key, TValue value) 
        { 
            // Unlike the indexer setter, Add throws ArgumentException when the key already exists.
            _Dictionary.Add(key, value); 
        } 

        public void GetObjectData(SerializationInfo info, StreamingContext context) 
        { 
            // Member names come from key.ToString(), so two keys with the same text would make
            // AddValue throw SerializationException. Values are added as object, so nested values
            // must themselves be serializable.
            foreach (TKey key in _Dictionary.Keys) info.AddValue(key.ToString(), _Dictionary[key]); 
        } 
    } 
} 
#endregion 
