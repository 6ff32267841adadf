/*
 * Search criteria for tasks, with single-value and array forms for task type and process id, and a
 * date range as strings. Paging uses page and size.
 */
using System;
using BelteDor.DataAccess.Entity;
using System.ComponentModel.DataAnnotations;
namespace BelteDor.DataAccess.Object
{
    public class TaskSearchModel
    {
         public string TaskId { set; get; }
        public string TaskProcessId { set; get; }
        public string InsurerId { set; get; }
        public string TaskTypeId { set; get; }
        public string[] TaskTypeIds { set; get; }
        public string DepartmentId { set; get; }
        public int[] TaskProcessIds { set; get; }
        public string NotTaskProcessId { set; get; }
        public string StartDate { set; get; }
        public string EndDate { set; get; }
        /// <summary>
        /// Guid, not Guid?, so an unset value is Guid.Empty rather than null.
        /// </summary>
        public Guid AssignAccId { set; get; }
        /// <summary>
        /// Unset bool flags default to false and cannot be told apart from an explicit false.
        /// </summary>
        public bool HaveSchedule { set; get; }
        public bool IsBikeIndy { set; get; }
        /// <summary>
        /// page and size default to 0 when unset.
        /// </summary>
        public int page { set; get; }
        public int size { set; get; }
        /// <summary>
        /// Nullable, so unlike the other value-type members it can be left absent.
        /// </summary>
        public DateTime? Criteria { set; get; }
        public string RefTsoft { set; get; }

    }
}
