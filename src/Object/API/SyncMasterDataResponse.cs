/*
 * Defines the master-data payload and the lookup item types it carries. SyncMasterDataResponse
 * bundles lists of brands, models, car types, causes of loss, insurers, provinces, picture types,
 * fault parties, genders and languages, plus a criteria string and a boolean display flag. The
 * item types share an id, name, sort and is_active pattern. Some add fields a lookup needs, such
 * as a brand link on models or feature switches on insurers. DataContract names on the item types
 * set their contract names, while DataMember names fix the snake_case keys.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BelteDor.DataAccess.Object.API
{
    [DataContract]
    public class SyncMasterDataResponse
    {
        /// <summary>
        /// Criteria is carried as a plain string; nothing in this type interprets it.
        /// </summary>
        [DataMember(Name = "criteria")]
        public string Criteria { get; set; }
        /// <summary>
        /// Each list is a reference type, so a key missing from the payload leaves the property
        /// null rather than an empty list, and code iterating it has to handle null as well as
        /// empty.
        /// </summary>
        [DataMember(Name = "car_brands")]
        public List<SyncCarBrand> CarBrands { get; set; }
        [DataMember(Name = "car_models")]
        public List<SyncCarModel> CarModels { get; set; }
        [DataMember(Name = "car_types")]
        public List<SyncCarType> CarTypes { get; set; }
        [DataMember(Name = "cause_of_losses")]
        public List<SyncCauseOfLoss> CauseOfLosses { get; set; }
        [DataMember(Name = "insurers")]
        public List<SyncInsurer> Insurers { get; set; }
        [DataMember(Name = "provinces")]
        public List<SyncProvince> Provinces { get; set; }
        [DataMember(Name = "picture_types")]
        public List<SyncPictureType> PictureType { get; set; }
        [DataMember(Name = "party_at_fault")]
        public List<SyncPartyAtFault> PartyAtFault { get; set; }
        [DataMember(Name = "genders")]
        public List<SyncGender> Genders { get; set; }
        [DataMember(Name = "languages")]
        public List<SyncLanguage> Languages { get; set; }
        /// <summary>
        /// A non-nullable bool, so an absent key deserializes to false rather than null.
        /// </summary>
        [DataMember(Name = "is_display_uber_promotion_code")]
        public bool IsDisplayUberPromotionCode { get; set; }
    }

    /// <summary>
    /// Brand entries carry a string id and a Logo string beside the usual fields; Sort is a plain
    /// int, so a missing sort becomes 0 and looks the same as an explicit 0.
    /// </summary>
    [DataContract(Name = "car_brand")]
    public class SyncCarBrand
    {
        [DataMember(Name = "id")]
        public string CarBrandId { get; set; }
        [DataMember(Name = "name")]
        public string CarBrandName { get; set; }
        [DataMember(Name = "sort")]
        public int Sort { get; set; }
        [DataMember(Name = "logo")]
        public string Logo { get; set; }
        [DataMember(Name = "is_active")]
        public bool isActive { get; set; }
    }

    /// <summary>
    /// Car colors use an int id, unlike the string-keyed brands and models.
    /// </summary>
    [DataContract(Name = "car_color")]
    public class SyncCarColor
    {
        [DataMember(Name = "id")]
        public int CarColorId { get; set; }
        [DataMember(Name = "name")]
        public string CarColorName { get; set; }
        [DataMember(Name = "sort")]
        public int Sort { get; set; }
        [DataMember(Name = "is_active")]
        public bool IsActive { get; set; }
    }

    /// <summary>
    /// Gender and language ids are strings, with the usual name, sort and is_active fields.
    /// </summary>
    [DataContract(Name = "gender")]
    public class SyncGender
    {
        [DataMember(Name = "id")]
        public string GenderId { get; set; }
        [DataMember(Name = "name")]
        public string GenderName { get; set; }
        [DataMember(Name = "sort")]
        public int Sort { get; set; }
        [DataMember(Name = "is_active")]
        public bool IsActive { get; set; }
    }

    [DataContract(Name = "language")]
    public class SyncLanguage
    {
        [DataMember(Name = "id")]
        public string LanguageId { get; set; }
        [DataMember(Name = "name")]
        public string LanguageName { get; set; }
        [DataMember(Name = "sort")]
        public int Sort { get; set; }
        [DataMember(Name = "is_active")]
        public bool IsActive { get; set; }
    }

    /// <summary>
    /// Adds IsCalPercent and DefaultPercent to the usual lookup fields. DefaultPercent is a double,
    /// so a fractional value such as 7.5 round-trips unchanged. Service types are delivered through
    /// SyncServiceTypeDataResponse.
    /// </summary>
    [DataContract(Name = "service_type")]
    public class SyncServiceType
    {
        [DataMember(Name = "id")]
        public int ServiceTypeId { get; set; }
        [DataMember(Name = "name")]
        public string ServiceTypeName { get; set; }
        [DataMember(Name = "sort")]
        public int Sort { get; set; }
        [DataMember(Name = "is_active")]
        public bool IsActive { get; set; }
        [DataMember(Name = "is_cal_percent")]
        public bool IsCalPercent { get; set; }
        [DataMember(Name = "default_percent")]
        public double DefaultPercent { get; set; }
    }

    [DataContract(Name = "car_model")]
    public class SyncCarModel
    {
        [DataMember(Name = "id")]
        public string CarModelId { get; set; }
        [DataMember(Name = "name")]
        public string CarModelName { get; set; }
        /// <summary>
        /// CarBrandId links each model to a SyncCarBrand by its string id; nothing here checks that
        /// such a brand exists.
        /// </summary>
        [DataMember(Name = "brand_id")]
        public string CarBrandId { get; set; }
        [DataMember(Name = "sort")]
        public int Sort { get; set; }
        [DataMember(Name = "is_active")]
        public bool isActive { get; set; }
    }

    [DataContract(Name = "car_type")]
    public class SyncCarType
    {
        /// <summary>
        /// CarTypeID is an int, so car types are keyed differently from the string ids of the
        /// brands and models they sit beside.
        /// </summary>
        [DataMember(Name = "id")]
        public int CarTypeID { get; set; }
        [DataMember(Name = "name")]
        public string CarTypeName { get; set; }
        [DataMember(Name = "sort")]
        public int Sort { get; set; }
        [DataMember(Name = "logo")]
        public string Logo { get; set; }
        [DataMember(Name = "is_active")]
        public bool isActive { get; set; }
    }

    [DataContract(Name = "cause_of_loss")]
    public class SyncCauseOfLoss
    {
        [DataMember(Name = "id")]
        public string CauseId { get; set; }
        [DataMember(Name = "name")]
        public string CauseName { get; set; }
        /// <summary>
        /// CauseGroup is a free string, so grouping causes means comparing these values as text.
        /// </summary>
        [DataMember(Name = "group")]
        public string CauseGroup { get; set; }
        [DataMember(Name = "sort")]
        public int Sort { get; set; }
        [DataMember(Name = "is_active")]
        public bool isActive { get; set; }
    }

    [DataContract(Name = "party_at_fault")]
    public class SyncPartyAtFault
    {
        /// <summary>
        /// Fault party ids are ints here, while APITaskK4KRequest sends party_fault_id as a string.
        /// </summary>
        [DataMember(Name = "id")]
        public int PartyFaultId { get; set; }
        [DataMember(Name = "name")]
        public string PartyFaultName { get; set; }
        [DataMember(Name = "sort")]
        public int Sort { get; set; }
        [DataMember(Name = "is_active")]
        public bool isActive { get; set; }
    }

    [DataContract(Name = "insurer")]
    public class SyncInsurer
    {
        [DataMember(Name = "id")]
        public string InsurerId { get; set; }
        [DataMember(Name = "name")]
        public string InsurerName { get; set; }
        /// <summary>
        /// Tel is kept as a string, so leading zeros and separators survive unchanged.
        /// </summary>
        [DataMember(Name = "tel")]
        public string Tel { get; set; }
        [DataMember(Name = "sort")]
        public int Sort { get; set; }
        [DataMember(Name = "logo")]
        public string Logo { get; set; }
        [DataMember(Name = "is_active")]
        public bool IsActive { get; set; }
        /// <summary>
        /// IsContact is nullable, unlike IsActive, so an absent is_contact stays null and can be
        /// told apart from false.
        /// </summary>
        [DataMember(Name = "is_contact")]
        public bool? IsContact { get; set; }
        /// <summary>
        /// Per-insurer feature switches arrive as a nested object; if config_feature is absent this
        /// stays null, so reading a flag needs a null check first.
        /// </summary>
        [DataMember(Name = "config_feature")]
        public SyncConfigFeature ConfigFeature { get; set; }
    }

    [DataContract(Name = "config_feature")]
    public class SyncConfigFeature
    {
        /// <summary>
        /// Each switch is a non-nullable bool, so a missing key reads as false.
        /// </summary>
        [DataMember(Name = "feature_k4k")]
        public bool FeatureK4k { get; set; }
        [DataMember(Name = "feature_dry")]
        public bool FeatureDry { get; set; }
        [DataMember(Name = "feature_isp")]
        public bool FeatureIsp { get; set; }
        [DataMember(Name = "feature_lert")]
        public bool FeatureLert { get; set; }
        [DataMember(Name = "feature_roadside")]
        public bool FeatureRoadside { get; set; }
    }

    [DataContract(Name = "province")]
    public class SyncProvince
    {
        /// <summary>
        /// The wire key id maps to ProvinceCode, a string, alongside a separate title and an int
        /// GeoID.
        /// </summary>
        [DataMember(Name = "id")]
        public string ProvinceCode { get; set; }
        [DataMember(Name = "name")]
        public string ProvinceName { get; set; }
        [DataMember(Name = "title")]
        public string ProvinceTitle { get; set; }
        [DataMember(Name = "geo_id")]
        public int GeoID { get; set; }
        [DataMember(Name = "sort")]
        public int Sort { get; set; }
        [DataMember(Name = "is_active")]
        public bool isActive { get; set; }
    }

    [DataContract(Name = "picture_type")]
    public class SyncPictureType
    {
        [DataMember(Name = "id")]
        public string PictureTypeId { get; set; }
        [DataMember(Name = "name")]
        public string PictureType { get; set; }
        [DataMember(Name = "sort")]
        public int Sort { get; set; }
        [DataMember(Name = "is_active")]
        public bool isActive { get; set; }
        /// <summary>
        /// PictureGroup adds a group key on top of the common fields, giving picture types the same
        /// grouping shape as SyncCauseOfLoss.
        /// </summary>
        [DataMember(Name = "group")]
        public string PictureGroup { get; set; }
    }

    /// <summary>
    /// Damage levels use a string code as id, while damage parts and accessory parts use int ids.
    /// </summary>
    [DataContract(Name = "damage_level")]
    public class SyncDamageLevel
    {
        [DataMember(Name = "id")]
        public string DamageLevelCode { get; set; }
        [DataMember(Name = "name")]
        public string DamageLevelDescription { get; set; }
        [DataMember(Name = "sort")]
        public int Sort { get; set; }
        [DataMember(Name = "is_active")]
        public bool isActive { get; set; }
    }

    [DataContract(Name = "damage_part")]
    public class SyncDamagePart
    {
        [DataMember(Name = "id")]
        public int PicturePartId { get; set; }
        [DataMember(Name = "name")]
        public string PicturePartName { get; set; }
        [DataMember(Name = "sort")]
        public int Sort { get; set; }
        [DataMember(Name = "is_active")]
        public bool isActive { get; set; }
    }

    /// <summary>
    /// SyncAccessoryPart has the same members and names as SyncDamagePart, PicturePartId included;
    /// only the DataContract name differs.
    /// </summary>
    [DataContract(Name = "accessory_part")]
    public class SyncAccessoryPart
    {
        [DataMember(Name = "id")]
        public int PicturePartId { get; set; }
        [DataMember(Name = "name")]
        public string PicturePartName { get; set; }
        [DataMember(Name = "sort")]
        public int Sort { get; set; }
        [DataMember(Name = "is_active")]
        public bool isActive { get; set; }
    }

    /// <summary>
    /// ResultCaseId is a string, while the license card, accident, wounded and wounded-accident
    /// types below use int ids.
    /// </summary>
    [DataContract(Name = "result_case")]
    public class SyncResultCase
    {
        [DataMember(Name = "id")]
        public string ResultCaseId { get; set; }
        [DataMember(Name = "name")]
        public string ResultCaseName { get; set; }
        [DataMember(Name = "sort")]
        public int Sort { get; set; }
        [DataMember(Name = "is_active")]
        public bool isActive { get; set; }
    }
    /// <summary>
    /// The property names here carry a Sync prefix, but the wire keys stay the plain id, name, sort
    /// and is_active.
    /// </summary>
    [DataContract(Name = "license_card_type")]
    public class SyncLicenseCardType
    {
        [DataMember(Name = "id")]
        public int SyncLicenseCardTypeId { get; set; }
        [DataMember(Name = "name")]
        public string SyncLicenseCardTypeName { get; set; }
        [DataMember(Name = "sort")]
        public int Sort { get; set; }
        [DataMember(Name = "is_active")]
        public bool isActive { get; set; }
    }
    [DataContract(Name = "accident_type")]
    public class SyncAccidentType
    {
        [DataMember(Name = "id")]
        public int SyncAccidentTypeId { get; set; }
        [DataMember(Name = "name")]
        public string SyncAccidentTypeName { get; set; }
        [DataMember(Name = "sort")]
        public int Sort { get; set; }
        [DataMember(Name = "is_active")]
        public bool isActive { get; set; }
    }
    [DataContract(Name = "wounded_type")]
    public class SyncWoundedType
    {
        [DataMember(Name = "id")]
        public int SyncWoundedTypeId { get; set; }
        [DataMember(Name = "name")]
        public string SyncWoundedTypeName { get; set; }
        [DataMember(Name = "sort")]
        public int Sort { get; set; }
        [DataMember(Name = "is_active")]
        public bool isActive { get; set; }
    }
    /// <summary>
    /// Same int-id shape as SyncWoundedType but with its own contract name, wounded_accident_type,
    /// so the two are distinct contracts despite identical members.
    /// </summary>
    [DataContract(Name = "wounded_accident_type")]
    public class SyncWoundedAccidentType
    {
        [DataMember(Name = "id")]
        public int SyncWoundedAccidentTypeId { get; set; }
        [DataMember(Name = "name")]
        public string SyncWoundedAccidentTypeName { get; set; }
        [DataMember(Name = "sort")]
        public int Sort { get; set; }
        [DataMember(Name = "is_active")]
        public bool isActive { get; set; }
    }
}
