/*
 * Holds two Task instances, one as Task and one as TaskParty.
 */
using System;
using BelteDor.DataAccess.Entity;

namespace BelteDor.DataAccess.Object
{
    public class TaskConsumerModel
    {
        public Task Task { set; get; }
        public Task TaskParty { set; get; }
    }
}
