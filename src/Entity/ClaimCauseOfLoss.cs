/*
 * Ties one task, by TaskId, to one CauseOfLoss by CauseId, under its own int Id with audit fields
 * and a virtual CauseOfLoss navigation.
 */
using System;

namespace BelteDor.DataAccess.Entity
{
    public class ClaimCauseOfLoss
    {
        public int Id { get; set; }
        public string TaskId { get; set; }
        public string CauseId { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string CreateBy { get; set; }
        public string UpdateBy { get; set; }

        public virtual CauseOfLoss CauseOfLoss { get; set; }
    }
}
