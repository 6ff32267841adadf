/*
 * Two separate property bags describe a signed-in account. Authentication carries social id,
 * company id and type, and a Role entity. AccountingAuthentication carries a signature instead.
 */
using BelteDor.DataAccess.Entity;
using System;

namespace BelteDor.DataAccess.Object
{
    public class Authentication
    {
        public string acc_id { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string gender { get; set; }
        public string username { get; set; }
        public string picture { get; set; }
        public string facebook_id { get; set; }
        /// <summary>
        /// Guid is a value type, so this always holds a value even when never assigned.
        /// </summary>
        public Guid com_id { get; set; }
        public string dev_id { get; set; }
        public Role Role { get; set; }
        public int com_type_id { get; set; }
    }


    /// <summary>
    /// Not derived from Authentication; shared fields are declared again, so values must be copied
    /// field by field.
    /// </summary>
    public class AccountingAuthentication
    {
        public string acc_id { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string gender { get; set; }
        public string username { get; set; }
        public string picture { get; set; }
        public string signature { get; set; }
        public string dev_id { get; set; }
    }
}
