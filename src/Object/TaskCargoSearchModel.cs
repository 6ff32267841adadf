/*
 * Provides a flat display row for cargo tasks and a search filter for them. The row is all strings
 * except the int TaskProcessId. The filter offers single and array forms of some criteria, paging
 * numbers and an optional date criterion.
 */
using System;

namespace BelteDor.DataAccess.Object
{
    public class TaskCargoConsumerDataTables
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
        /// An int here, while TaskCargoSearchModel.TaskProcessId is a string, so comparing them
        /// needs a conversion.
        /// </summary>
        public int TaskProcessId { get; set; }

        public string TaskProcessName { get; set; }

        public string PolicyCode { get; set; }

        public string Ref1 { get; set; }

        public string Ref2 { get; set; }

        public string StartDate { get; set; }

        public string EndDate { get; set; }
        public string UpdateDate { get; set; }
        /// <summary>
        /// A string rather than a bool, so its values are whatever text the filler writes.
        /// </summary>
        public string IsSendInsurance { get; set; }

        public string PrefixRef2 { get; set; }
    }

    public class TaskCargoSearchModel
    {
        public string TaskId { get; set; }

        public string TaskProcessId { get; set; }

        public string InsurerId { get; set; }

        public string TaskTypeId { get; set; }

        /// <summary>
        /// The array sits alongside the single TaskTypeId, and both can be set at once.
        /// </summary>
        public string[] TaskTypeIds { get; set; }

        public string DepartmentId { get; set; }

        public int[] TaskProcessIds { get; set; }

        /// <summary>
        /// A string, unlike the int array TaskProcessIds.
        /// </summary>
        public string NotTaskProcessId { get; set; }

        public string StartDate { get; set; }

        public string EndDate { get; set; }

        public Guid AssignAccId { get; set; }

        /// <summary>
        /// Both flags default to false, so an unset flag reads the same as an explicit false.
        /// </summary>
        public bool HaveSchedule { get; set; }

        public bool IsBikeIndy { get; set; }

        /// <summary>
        /// page and size default to 0 when not supplied.
        /// </summary>
        public int page { get; set; }

        public int size { get; set; }

        /// <summary>
        /// Nullable, so null means no criterion was given.
        /// </summary>
        public DateTime? Criteria { get; set; }

        public string RefTsoft { get; set; }
    }

    
}
