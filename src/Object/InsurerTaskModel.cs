/*
 * Groups one Task with a TaskProcessLog and a list of TaskPicture so they travel together as one
 * object.
 */
using System;
using System.Collections.Generic;
using BelteDor.DataAccess.Entity;

namespace BelteDor.DataAccess.Object
{
    public class InsurerTaskModel
    {
        public Task Task { set; get; }
        public TaskProcessLog TaskProcessLog { set; get; }
        public List<TaskPicture> TaskPictures { set; get; }
    }
}
