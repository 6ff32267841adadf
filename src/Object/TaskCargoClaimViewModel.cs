/*
 * Filter values for a task listing (process, insurer, start and end date) alongside a list of
 * Task. The dates are strings, so their format is left to whoever fills them.
 */
using System;
using System.Collections.Generic;
using BelteDor.DataAccess.Entity;
namespace BelteDor.DataAccess.Object
{
    public class TaskCargoClaimViewModel
    {
        public string TaskProcessId { set; get; }
        public string InsurerId { set; get; }
        public string StartDate { set; get; }
        public string EndDate { set; get; }
        public List<Task> TaskData { set; get; }
    }
}
