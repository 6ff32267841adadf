/*
 * Holds a task category with local and English names, a sort order, an active flag and creation
 * and update audit fields.
 */
using System;

namespace BelteDor.DataAccess.Entity
{
    public class TaskType
    {
        public string TaskTypeId { get; set; }
        public string TaskTypeName { get; set;}
        public string TaskTypeNameEn { get; set; }
        public int Sort { get; set; }
        public bool IsActive { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string CreateBy { get; set; }
        public string UpdateBy { get; set; }
    }
}
