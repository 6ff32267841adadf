namespace BelteDor.DataAccess.Object.WebConsumer
{
    /// <summary>
    /// No validation attributes, so the handler must check the non-empty and matching rules noted
    /// below.
    /// </summary>
    public class ChangePasswordModel
    {
        public string AccId { set; get; }
        public string TokenId { set; get; }
        public string Username { set; get; }

        /// <summary>รหัสผ่านใหม่ ต้องไม่ว่าง และ ต้องตรงกัน </summary>
        public string NewPassword { get; set; }

        /// <summary>ยืนยันรหัสผ่านใหม่ ต้องไม่ว่าง และ ต้องตรงกัน </summary>
        public string ConfirmNewPassword { get; set; }

        /// <summary>ข้อความ เก็บ Error Message ที่จะ Return ให้ User </summary>
        public string Message { get; set; }
    }
}
