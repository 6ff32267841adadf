/*
 * Carries an account-and-car request in which every string except AccId is stored only after its
 * setter passes the incoming value through TrimAndNullDisplayEmtry. A deserializer that honours
 * the DataMember names writes through those same setters, so deserialized values get the same
 * normalization as direct assignments. The private backing fields carry no DataMember, so the
 * snake_case keys come only from the properties. Required checks read the getters, so validation
 * sees the normalized text rather than the raw input.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using MideFen.Library;

namespace BelteDor.DataAccess.Object.API
{
    [DataContract]
    public class APIAccountProfileIdAndCarIdRequest
    {
        /// <summary>
        /// AccId is a plain auto-property: unlike the other strings here it is neither normalized
        /// nor marked Required.
        /// </summary>
        [DataMember(Name = "acc_id")]
        public string AccId { get; set; }
        /// <summary>
        /// Nullable so that a missing user_id stays null and fails Required; a plain long would
        /// default to 0 and pass.
        /// </summary>
        [Required]
        [DataMember(Name = "user_id")]
        public long? UserId { get; set; }
        /// <summary>
        /// Each getter returns its backing field unchanged; only the setter transforms the value.
        /// </summary>
        private string driverFirstName;
        [Required]
        [DataMember(Name = "driver_first_name")]
        public string DriverFirstName
        {
            get
            {
                return driverFirstName;
            }
            set
            {
                driverFirstName = value.TrimAndNullDisplayEmtry();
            }
        }
        private string driverLastName;
        [Required]
        [DataMember(Name = "driver_last_name")]
        public string DriverLastName
        {
            get
            {
                return driverLastName;
            }
            set
            {
                driverLastName = value.TrimAndNullDisplayEmtry();
            }
        }
        private string driverNumber;
        [Required]
        [DataMember(Name = "driver_number")]
        public string DriverNumber
        {
            get
            {
                return driverNumber;
            }
            set
            {
                driverNumber = value.TrimAndNullDisplayEmtry();
            }
        }
        private string carRegisFront;
        [Required]
        [DataMember(Name = "car_regis_front")]
        public string CarRegisFront
        {
            get
            {
                return carRegisFront;
            }
            set
            {
                carRegisFront = value.TrimAndNullDisplayEmtry();
            }
        }
        private string carRegisBack;
        [Required]
        [DataMember(Name = "car_regis_back")]
        public string CarRegisBack
        {
            get
            {
                return carRegisBack;
            }
            set
            {
                carRegisBack = value.TrimAndNullDisplayEmtry();
            }
        }
        private string carRegisProvinceName;
        [Required]
        [DataMember(Name = "car_regis_province_name")]
        public string CarRegisProvinceName
        {
            get
            {
                return carRegisProvinceName;
            }
            set
            {
                carRegisProvinceName = value.TrimAndNullDisplayEmtry();
            }
        }
        /// <summary>
        /// CarBrandName and CarModelName get the same setter normalization but carry no Required,
        /// so they may be absent.
        /// </summary>
        private string carBrandName;
        [DataMember(Name = "car_brand_name")]
        public string CarBrandName
        {
            get
            {
                return carBrandName;
            }
            set
            {
                carBrandName = value.TrimAndNullDisplayEmtry();
            }
        }
        private string carModelName;
        [DataMember(Name = "car_model_name")]
        public string CarModelName
        {
            get
            {
                return carModelName;
            }
            set
            {
                carModelName = value.TrimAndNullDisplayEmtry();
            }
        }
    }
}
