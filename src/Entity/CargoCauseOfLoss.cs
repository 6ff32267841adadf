/*
 * Defines a cause-of-loss entry keyed by the string CauseId, with CauseName, CauseNameEn,
 * CauseGroup, Sort, IsActive and audit fields, plus an InsId that CauseOfLoss lacks.
 */
using System;

namespace BelteDor.DataAccess.Entity
{
    public class CargoCauseOfLoss
    {
        public string CauseId { get; set; }
        public string CauseName { get; set; }
        public string CauseNameEn { get; set; }
        public string CauseGroup { get; set; }
        public bool IsActive { get; set; }
        public int Sort { get; set; }
        public string InsId { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string CreateBy { get; set; }
        public string UpdateBy { get; set; }
    }
}
