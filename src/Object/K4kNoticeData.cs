/*
 * Notice result with a code, a time, a success flag and a message. All of these are plain
 * auto-properties with no validation.
 */
using System;
using BelteDor.DataAccess.Entity;
using System.ComponentModel.DataAnnotations;
namespace BelteDor.DataAccess.Object
{
    public class K4kNoticeData
    {
        public string NoticeCode { set; get; }
        public DateTime NoticeDatetime { set; get; }
        public Boolean Success { set; get; }
        public string Message { set; get; }
        
    }
}
