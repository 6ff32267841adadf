/*
 * Entity for one picture attached to a Task through TaskId. It holds the storage path and name,
 * approval state, location, position in Sequence and audit fields, and PictureParentId can point
 * to another picture row.
 */
using System;

namespace BelteDor.DataAccess.Entity
{
    public class TaskPicture
    {
        public long PictureId { get; set; }
        public string TaskId { get; set; }
        /// <summary>
        /// This key is nullable, so a picture without a parent stores null here. The parent is
        /// another TaskPicture in the same table.
        /// </summary>
        public long? PictureParentId { get; set; }
        public virtual TaskPicture PictureParent { get; set; }
        public string PictureTypeId { get; set; }
        public virtual PictureType PictureType { get; set; }
        public string PicturePath { get; set; }
        public string PictureName { get; set; }
        public string PictureDesc { get; set; }
        public bool? PictureApprove { get; set; }
        public string PictureNotApprove { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string CreateBy { get; set; }
        public string UpdateBy { get; set; }
        public int Sequence { get; set; }
        public string DamageLevelCode { get; set; }
        public string PictureToken { get; set; }
        public DateTime? PictureTakenDate { get; set; }
        public bool? IsActive { get; set; }
    }
}
