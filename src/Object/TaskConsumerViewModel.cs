/*
 * Holds a flat, mostly string row for listing tasks and a filter model that also carries Task
 * entities. The row repeats the property set of TaskCargoConsumerDataTables but is a separate
 * type, so the two do not convert into each other.
 */
using BelteDor.DataAccess.Entity;
using System;
using System.Collections.Generic;

namespace BelteDor.DataAccess.Object
{
    public class TaskConsumerDataTables
    {
        public string TaskId { get; set; }

        public string InsId { get; set; }

        public string InsName { get; set; }
       
        public string CreateDate { get; set; }

        public string CarRegisFront { get; set; }

        public string CarRegisProvince { get; set; }

        public string FirstName { get; set; }

        public string TaskTypeId { get; set; }

        public string TaskTypeName { get; set; }

        /// <summary>
        /// The only non-string field on the row.
        /// </summary>
        public int TaskProcessId { get; set; }

        public string TaskProcessName { get; set; }

        public string PolicyCode { get; set; }

        public string Ref1 { get; set; }

        public string Ref2 { get; set; }

        public string StartDate { get; set; }

        public string EndDate { get; set; }
        public string UpdateDate { get; set; }
        public string IsSendInsurance { get; set; }

        public string PrefixRef2 { get; set; }
    }

    public class TaskConsumerViewModel
    {
        /// <summary>
        /// Filter fields are all strings, including the process id and dates, so they are not
        /// checked for format when bound.
        /// </summary>
        public string TaskProcessId { get; set; }

        public string InsurerId { get; set; }

        public string TaskTypeId { get; set; }

        public string DepartmentId { get; set; }

        public string StartDate { get; set; }

        public string EndDate { get; set; }

        /// <summary>
        /// Task here is the BelteDor entity, not System.Threading.Tasks.Task; changing the using
        /// lines could make the name ambiguous.
        /// </summary>
        public List<Task> TaskData { get; set; }

        /// <summary>
        /// A single Task entity held beside the TaskData list.
        /// </summary>
        public Task Task { get; set; }

        /// <summary>
        /// A string filter value, matching the string IsSendInsurance on the row.
        /// </summary>
        public string IsSendInsurance { get; set; }
    }
}
