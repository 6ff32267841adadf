/*
 * Describes a car type by its int CarTypeID, name, Sort order, Logo string, IsActive flag and
 * audit fields; a new instance starts inactive with Sort 0.
 */
using System;

namespace BelteDor.DataAccess.Entity
{
    public class CarType
    {
        public int CarTypeID { get; set; }
        public string CarTypeName { get; set; }
        public bool IsActive { get; set; }
        public int Sort { get; set; }
        public string Logo { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string CreateBy { get; set; }
        public string UpdateBy { get; set; }
    }
}
