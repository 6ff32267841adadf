/*
 * Holds a car model row with its name, an active flag, a sort order, audit stamps and its brand,
 * which is reached only through the CarBrand navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteDor.DataAccess.Entity
{
    public class CarModel
    {
        //Property
        public string CarModelId { get; set; }
        public string CarModelName { get; set; }
        public virtual CarBrand CarBrand { get; set; }
        public bool IsActive { get; set; }
        public int Sort { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string CreateBy { get; set; }
        public string updateBy { get; set; }
    }
}
