/*
 * Holds one item, named and described under a TaskId, with an integer Id and create and update
 * audit stamps; ClaimItemConfig maps it to the ClaimItem table.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteDor.DataAccess.Entity
{
    public class ClaimItem
    {
        public int Id { get; set; }
        public string TaskId { get; set; }
        public string ItemName { get; set; }
        public string ItemDesc { get; set; }
        public DateTime? CreateDate { get; set; }
        public string CreateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string UpdateBy { get; set; }
    }
}
