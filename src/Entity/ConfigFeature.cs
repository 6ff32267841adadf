/*
 * Carries an InsId with seven nullable feature flags, a phone number string and create and update
 * audit fields.
 */
using System;

namespace BelteDor.DataAccess.Entity
{
    public class ConfigFeature
    {

        public string InsId { get; set; }
        /// <summary>
        /// Each flag is bool?, so null can be stored apart from true and false.
        /// </summary>
        public bool? FeatureK4K { get; set; }
        public bool? FeatureDRY { get; set; }
        public bool? FeatureISP { get; set; }
        public bool? FeatureLert { get; set; }
        public bool? FeatureRoadside { get; set; }
        public bool? FeatureLertK4K { get; set; }
        public bool? FeatureLertToCall { get; set; }
        public string LertToCallPhoneNumber { get; set; }
        public DateTime? CreateDate { get; set; }
        public string CreateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string UpdateBy { get; set; }
    }
}
