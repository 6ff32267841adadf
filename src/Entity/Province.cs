using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class Province
    {
        public string ProvinceCode { get; set; }
        public string ProvinceName { get; set; }
        public string ProvinceNameEn { get; set; }
        public string ProvinceTitle { get; set; }
        public int GeoID { get; set; }
        /// <summary>
        /// IsActive and Sort are non-nullable, so a new instance is inactive with sort 0 until they
        /// are set.
        /// </summary>
        public bool IsActive { get; set; }
        public int Sort { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string CreateBy { get; set; }
        public string UpdateBy { get; set; }
    }
}
