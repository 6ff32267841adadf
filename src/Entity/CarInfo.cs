/*
 * Holds one car: the int CarId, a nullable AccId, ids of brand, model, type and colour, and
 * CarYear, CarMile, CarEngine and CarChassis as strings. It also holds a registration split into
 * front, back and province code, plus audit fields. The virtual navigations let EF load the
 * related type, brand, model, policy and province; the colour has only its id.
 */
using System;

namespace BelteDor.DataAccess.Entity
{
    public class CarInfo
    {
        public int CarId { get; set; }
        public Guid? AccId { get; set; }
        public string CarBrandId { get; set; }
        public string CarModelId { get; set; }
        public string CarYear { get; set; }
        public int? CarTypeId { get; set; }
        public int? CarColorId { get; set; }
        public string CarMile { get; set; }
        public string CarEngine { get; set; }
        public string CarChassis { get; set; }
        public string CarRegisFront { get; set; }
        public string CarRegisBack { get; set; }
        public string CarRegisProvinceCode { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string CreateBy { get; set; }
        public string UpdateBy { get; set; }
        public bool IsActive { get; set; }

        public virtual CarType CarType { get; set; }
        public virtual CarBrand CarBrand { get; set; }
        public virtual CarModel CarModel { get; set; }
        public virtual CarPolicy CarPolicy { get; set; }
        public virtual Province CarRegisProvince { get; set; }
    }
}
