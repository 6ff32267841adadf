/*
 * Plain data class for one row of the Running table: an int RunningNo with its Prefix,
 * Running_format, LengthNumber and IsYear settings, an active flag and audit fields, mapped by
 * RunningConfig.
 */
using System;

namespace BelteDor.DataAccess.Entity
{
    public class Running
    {
        public int Id { get; set; }
        public int Running_type { get; set; }
        public string Running_format { get; set; }
        public int RunningNo { get; set; }
        public string Prefix { get; set; }
        public bool IsYear { get; set; }
        public int LengthNumber { get; set; }
        public bool IsActive { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string CreateBy { get; set; }
        public string UpdateBy { get; set; }

    }
}
