/*
 * Data class for one TaskProcess row, holding TaskProcessName, TaskProcessNameEn, its TaskTypeId,
 * a Sort order and an active flag. Task references it as required through TaskProcessId.
 */
using System;

namespace BelteDor.DataAccess.Entity
{
    public class TaskProcess
    {
        public int TaskProcessId { get; set; }
        public string TaskProcessName { get; set; }
        public string TaskProcessNameEn { get; set; }
        public string TaskTypeId { get; set; }
        public int Sort { get; set; }
        public bool IsActive { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string CreateBy { get; set; }
        public string UpdateBy { get; set; }
    }
}
