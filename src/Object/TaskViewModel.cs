/*
 * Holds one TaskPicture together with a separate TaskPictureHistory list.
 */
using BelteDor.DataAccess.Entity;
using System;
using System.Collections.Generic;

namespace BelteDor.DataAccess.Object
{
    public class TaskViewModel
    {
        public TaskPicture TaskPicture { set; get; }
        public List<TaskPicture> TaskPictureHistory { set; get; }
    }
}
