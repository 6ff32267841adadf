/*
 * Provides the generic response envelope the API returns, holding a string status code, a message
 * and title, an optional system error text and a typed result. A new instance starts as a success,
 * and the helper methods switch it to a specific error state. Each helper overwrites Message and
 * StatusCode but leaves Result and Title untouched, so a result set earlier is still serialized
 * alongside the error.
 */
using System; 
using System.Runtime.Serialization; 

namespace BelteDor.DataAccess.Object.API 
{ 
    [DataContract] 
    public class BaseResult<T> 
    { 
        public BaseResult() 
        { 
            // Defaults to success, so a handler that only fills Result returns "200"; status codes
            // are strings, not numbers.
            this.StatusCode = "200"; 
        } 
        [DataMember(Name = "message_body")] 
        public string Message { get; set; } 

        [DataMember(Name = "system_error_message")] 
        public string SystemErrorMessage { get; set; } 

        [DataMember(Name = "status_code")] 
        public string StatusCode { get; set; } 

        [DataMember(Name = "result")] 
        public T Result { get; set; } 

        [DataMember(Name = "message_title")] 
        public string Title { get; set; } 

        /// <summary>
        /// Puts the generic text in Message and the exception's own message in SystemErrorMessage;
        /// a null ex throws NullReferenceException after Message has already been set.
        /// </summary>
        public void SystemError(Exception ex) 
        { 
            this.Message = "พบข้อผิดพลาด กรุณาติดต่อผู้ดูแลระบบ (System Error. Please contact system admin.)"; 
            this.SystemErrorMessage = ex.Message; 
            this.StatusCode = "500"; 
        } 

        public void DataNotFound(string message = "") 
        { 
            this.Message = "ไม่พบข้อมูลนี้ในระบบกรุณาลองใหม่อีกครั้ง (Data not found. Please verify then try again.)"; 
            // Custom text replaces the default only when it is non-empty: DataNotFound() and
            // DataNotFound(null) keep the default, while DataNotFound("x") sends "x"; the code is
            // "403" in every case.
            if(!string.IsNullOrEmpty(message)) 
            { 
                this.Message = message; 
            } 
            this.StatusCode = "403"; 
        } 

        public void EmailNotFound() 
        { 
            this.Message = "ไม่พบอีเมล์นี้ในระบบ กรุณาตรวจสอบอีกครั้ง (Email not found. Please verify then try again.)"; 
            this.StatusCode = "414"; 
        } 

        public void EmailSigninFacebook() 
        { 
            this.Message = "คุณเข้าใช้งานผ่าน facebook กรุณาลองเข้าใช้งานด้วยเมนู sign-in with facebook อีกครั้ง (The email address you entered already verified with your facebook account. Please try to do sign-in with facebook.)"; 
            this.StatusCode = "415"; 
        } 

        public void Unauthorized() 
        { 
            this.Message = "ไม่สามารถอนุญาติให้ใช้งานในระบบ กรุณารับรองสิทธิ์ก่อนการใช้งาน (You don't have authorized. Please contact the support team to request the permission."; 
            this.StatusCode = "401"; 
        } 

        public void DuplicateData() 
        { 
            this.Message = "ข้อมูลซ้ำกรุณากรอกข้อมูลใหม่อีกครั้ง (Duplicate request. Please review the information then try again.)"; 
            this.StatusCode = "400"; 
        } 

        public void DuplicateCar() 
        { 
            this.Message = "ข้อมูลซ้ำ กรุณาตรวจสอบทะเบียนรถอีกครั้ง (Duplicate car. Please verify your license plate then try again.)"; 
            this.StatusCode = "416"; 
        } 
        
        public void InvalidData() 
        { 
            this.Message = "ข้อมูลไม่ถูกต้อง (Invalid data. Please verify then try again.)"; 
            this.StatusCode = "406"; 
        } 

        /// <summary>
        /// Shares "501" with ThirdPartyErrorNoClaimNo, so clients can tell the two apart only by
        /// Message.
        /// </summary>
        public void ThirdPartyError() 
        { 
            this.Message = "ไม่สามารถเชื่อมต่อระบบภายนอกได้ (Cannot connect to the insurance. Please contact the support team then try again.)"; 
            this.StatusCode = "501"; 
        } 

        public void ThirdPartyErrorNoClaimNo() 
        { 
            this.Message = "การขอเลขเคลมผิดพลาด";
            this.StatusCode = "501"; 
        } 

        
        /// <summary>
        /// Uses "411" for the K4K token, while TokenTimeOut below uses "412", which lets clients
        /// tell which token expired.
        /// </summary>
        public void K4KTokenTimeOut() 
        { 
            this.Message = "K4K Token Timeout"; 
            this.StatusCode = "411"; 
        } 

        public void TokenTimeOut() 
        { 
            this.Message = "Token Timeout"; 
            this.StatusCode = "412"; 
        } 

        /// <summary>
        /// Shares "413" with DuplicateUsername; only the message distinguishes the two.
        /// </summary>
        public void DuplicateEmail() 
        { 
            this.Message = "อีเมล์ซ้ำกรุณากรอกใหม่อีกครั้ง (The email address you entered is already in use on another account. Please contact the support team.)"; 
            this.StatusCode = "413"; 
        } 

        public void DuplicateUsername() 
        { 
            this.Message = "ชื่อผู้ใช้นี้มีผู้ใช้งานอยู่แล้ว กรุณาตรวจสอบอีกครั้ง. (The username you entered is already in use on another account.)"; 
            this.StatusCode = "413"; 
        } 

        public void CurrentPasswordInvalid() 
        { 
            this.Message = "รหัสผ่านปัจจุบันไม่ถูกต้อง กรุณาตรวจสอบอีกครั้ง (Password mismatch. Please verify then try again.)"; 
            this.StatusCode = "417"; 
        } 
    } 
} 
