/*
 * Pairs a task id with a section id, both held as strings.
 */
using System;
using BelteDor.DataAccess.Entity;
using System.ComponentModel.DataAnnotations;
namespace BelteDor.DataAccess.Object
{
    public class TaskCalendarSave
    {
        public string TaskId { set; get; }
        public string SectionId { set; get; }
    }
}
