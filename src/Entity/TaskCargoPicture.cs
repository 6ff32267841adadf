/*
 * Holds one picture attached to a cargo task: file path and name, type, an optional parent
 * picture, approval result and reason, coordinates, ordering sequence and damage level.
 * PictureType and PictureParent are virtual navigations resolved from PictureTypeId and
 * PictureParentId.
 */
using System;

namespace BelteDor.DataAccess.Entity
{
    public class TaskCargoPicture
    {
        public long PictureId { get; set; }
        public string TaskId { get; set; }
        /// <summary>
        /// Nullable, so a picture may have no parent; PictureParent is then null.
        /// </summary>
        public long? PictureParentId { get; set; }
        /// <summary>
        /// Its type is TaskPicture, so PictureParentId refers to a TaskPicture row.
        /// </summary>
        public virtual TaskPicture PictureParent { get; set; }
        public string PictureTypeId { get; set; }
        public virtual PictureType PictureType { get; set; }
        public string PicturePath { get; set; }
        public string PictureName { get; set; }
        public string PictureDesc { get; set; }
        /// <summary>
        /// Nullable, so the approval result can be null, true or false.
        /// </summary>
        public bool? PictureApprove { get; set; }
        public string PictureNotApprove { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string CreateBy { get; set; }
        public string UpdateBy { get; set; }
        /// <summary>
        /// Non-nullable int, so it is 0 unless set.
        /// </summary>
        public int Sequence { get; set; }
        public string DamageLevelCode { get; set; }
        public string PictureToken { get; set; }
        public DateTime? PictureTakenDate { get; set; }
        public bool? IsActive { get; set; }
    }
}
