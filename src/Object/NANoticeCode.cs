/*
 * Same shape as K4kNoticeData but keyed by NoticeNumber. An unset NoticeDatetime defaults to
 * DateTime.MinValue.
 */
using System;
using BelteDor.DataAccess.Entity;
using System.ComponentModel.DataAnnotations;
namespace BelteDor.DataAccess.Object
{
    public class NANoticeCode
    {
        public string NoticeNumber { set; get; }
        public DateTime NoticeDatetime { set; get; }
        public Boolean Success { set; get; }
        public string Message { set; get; }
    }
}
