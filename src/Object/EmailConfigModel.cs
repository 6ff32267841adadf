/*
 * Pairs an insurer's name and id with its EmailConfig entities; the list stays null until
 * assigned.
 */
using BelteDor.DataAccess.Entity;
using System;
using System.Collections.Generic;

namespace BelteDor.DataAccess.Object
{
    public class EmailConfigModel
    {
        public string InsurerName { get; set; }
        public string InsId { get; set; }

        public List<EmailConfig> EmailConfig { get; set; }
    }
}
