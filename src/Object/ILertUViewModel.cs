/*
 * Two shapes for the same records. ILertUDataTables is a flat row whose values, apart from Id, are
 * all strings ready for display. ILertUViewModel holds the filter inputs, a list of ILertULog
 * entities and one single entity.
 */
using BelteDor.DataAccess.Entity;
using System;
using System.Collections.Generic;

namespace BelteDor.DataAccess.Object
{
    public class ILertUDataTables
    {
        /// <summary>
        /// Id is the only numeric field on the row.
        /// </summary>
        public Int64 Id { get; set; }

        public string EventId { get; set; }

        /// <summary>
        /// Coordinates are kept as text, so any numeric use needs parsing and may fail on bad
        /// input.
        /// </summary>
        public string Latitude { get; set; }

        public string Longitude { get; set; }

        public string ILertUUserId { get; set; }
        public string ILertUServiceOfUserId { get; set; }

        public string AccId { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string PolicyNo { get; set; }

        public string LicensePlate { get; set; }

        public string LicensePlateProvince { get; set; }

        public string Tel { get; set; }

        public string LertType { get; set; }

        public string InsId { get; set; }

        public string InsName { get; set; }

        public string InsTel { get; set; }

        public string AccidentPlace { get; set; }

        /// <summary>
        /// Dates on the row are already text; their format is fixed wherever the row is filled.
        /// </summary>
        public string CreateDate { get; set; }

        public string CreateBy { get; set; }

        public string DeviceType { get; set; }

        public string DeviceId { get; set; }

        public string DeviceCurrentVersion { get; set; }

        public string LertTypeCode { get; set; }

        public string CallCenterPhoneNumber { get; set; }

        public string StartDate { get; set; }

        public string EndDate { get; set; }
    }

    public class ILertUViewModel
    {
        public string LertType { get; set; }

        public string InsurerId { get; set; }

        public string DepartmentId { get; set; }

        /// <summary>
        /// Filter dates arrive as strings, so no date validation happens when the model is bound.
        /// </summary>
        public string StartDate { get; set; }

        public string EndDate { get; set; }

        public List<ILertULog> ILertUData { get; set; }

        public ILertULog ILertULog { get; set; }
    }


}
