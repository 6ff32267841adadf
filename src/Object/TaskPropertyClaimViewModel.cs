/*
 * Holds string filters by process, insurer and date range, plus a list of Task entities. It has no
 * department or task-type filter.
 */
using BelteDor.DataAccess.Entity;
using System;
using System.Collections.Generic;

namespace BelteDor.DataAccess.Object
{
    public class TaskPropertyClaimViewModel
    {
        public string TaskProcessId { get; set; }

        public string InsurerId { get; set; }

        public string StartDate { get; set; }

        public string EndDate { get; set; }

        /// <summary>
        /// Task here is the BelteDor entity type.
        /// </summary>
        public List<Task> TaskData { get; set; }
    }
}
