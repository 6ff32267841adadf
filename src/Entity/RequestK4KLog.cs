/*
 * Declares the RequestK4KLog row type: a Guid-keyed record of location, insurer, driver details
 * and matching state, with virtual CarInfo and AccountProfile navigations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace BelteDor.DataAccess.Entity
{
    public class RequestK4KLog
    {
        public Guid TokenId { get; set; }
        /// <summary>
        /// AccId, CarId and the flags are nullable, so a row can be stored with no account, no car,
        /// or no decision recorded.
        /// </summary>
        public Guid? AccId { get; set; }
        public int? CarId { get; set; }
        public string InsId { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string AccidentPlace { get; set; }
        public bool? IsK4K { get; set; }
        public Guid? MatchingToken { get; set; }
        public DateTime? MatchingDate { get; set; }
        public int? PartyFaultId { get; set; }
        public DateTime? CreateDate { get; set; }
        public string CreateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string UpdateBy { get; set; }
        public string DriverFirstName { get; set; }
        public string DriverLastName { get; set; }
        public string DriverNumber { get; set; }
        public bool? IsAccept { get; set; }

        public virtual CarInfo CarInfo { get; set; }
        public virtual AccountProfile AccountProfile { get; set; }
    }
}
