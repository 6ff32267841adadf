/*
 * Holds one token for an account, with its type, creation and expiry times and a nullable used
 * flag.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteDor.DataAccess.Entity
{
    public class UserToken
    {
        public Guid TokenId { get; set; }
        public Guid AccId { get; set; }
        public DateTime? ExpireDate { get; set; }
        public DateTime? CreateDate { get; set; }
        public string TokenType { get; set; }
        public bool? IsUsed { get; set; }
    }
}
