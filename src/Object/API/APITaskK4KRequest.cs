/*
 * Describes an accident-report request keyed by account, car and insurer ids, with location, fault
 * party and driver details. Every string is stored through TrimAndNullDisplayEmtry in its setter.
 * Values assigned by a deserializer that honours the DataMember names are therefore normalized
 * before anything reads them. Required checks run against the getters, so they see the normalized
 * values.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using MideFen.Library;

namespace BelteDor.DataAccess.Object.API
{
    [DataContract]
    public class APITaskK4KRequest
    {
        private string accId;
        [Required]
        [DataMember(Name = "acc_id")]
        public string AccId
        {
            get
            {
                return accId;
            }
            set
            {
                accId = value.TrimAndNullDisplayEmtry();
            }
        }
        /// <summary>
        /// CarId is nullable, so an absent car_id stays null and is caught by Required instead of
        /// deserializing to 0.
        /// </summary>
        [Required]
        [DataMember(Name = "car_id")]
        public int? CarId { get; set; }
        private string insId;
        [Required]
        [DataMember(Name = "ins_id")]
        public string InsId
        {
            get
            {
                return insId;
            }
            set
            {
                insId = value.TrimAndNullDisplayEmtry();
            }
        }
        /// <summary>
        /// Latitude and longitude are kept as text, so this type does no numeric parsing or range
        /// check; Required only rejects a null, empty or whitespace-only value after normalization.
        /// </summary>
        private string latitude;
        [Required]
        [DataMember(Name = "latitude")]
        public string Latitude
        {
            get
            {
                return latitude;
            }
            set
            {
                latitude = value.TrimAndNullDisplayEmtry();
            }
        }
        private string longitude;
        [Required]
        [DataMember(Name = "longitude")]
        public string Longitude
        {
            get
            {
                return longitude;
            }
            set
            {
                longitude = value.TrimAndNullDisplayEmtry();
            }
        }
        /// <summary>
        /// AccidentPlace is the only optional field here; it is normalized like the rest but has no
        /// Required.
        /// </summary>
        private string accidentPlace;
        [DataMember(Name = "accident_place")]
        public string AccidentPlace
        {
            get
            {
                return accidentPlace;
            }
            set
            {
                accidentPlace = value.TrimAndNullDisplayEmtry();
            }
        }
        /// <summary>
        /// The fault party arrives as a string id, while SyncPartyAtFault in the master data
        /// exposes PartyFaultId as an int, so code comparing the two has to convert one side.
        /// </summary>
        private string partyFaultId;
        [Required]
        [DataMember(Name = "party_fault_id")]
        public string PartyFaultId
        {
            get
            {
                return partyFaultId;
            }
            set
            {
                partyFaultId = value.TrimAndNullDisplayEmtry();
            }
        }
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
    }
}
