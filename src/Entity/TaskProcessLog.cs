/*
 * Holds one log row tying a task to a process stage, an account, coordinates and a creation time,
 * with navigation properties to the account and the stage.
 */
using System;

namespace BelteDor.DataAccess.Entity
{
    public class TaskProcessLog
    {
        public int Id { get; set; }
        public string TaskId { get; set; }
        public Guid? AccId { get; set; }
        public int TaskProcessId { get; set; }
        /// <summary>
        /// Coordinates are strings, so no numeric range or format is checked here.
        /// </summary>
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public DateTime? CreateDate { get; set; }
        public string CreateBy { get; set; }

        public virtual AccountProfile Account { get; set; }
        public virtual TaskProcess TaskProcess { get; set; }

    }
}
