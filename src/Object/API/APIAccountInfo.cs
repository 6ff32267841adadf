/*
 * Defines the request and response shapes that the account API exchanges: password change, sign-in
 * by Facebook or Line id, sign-up with names, account and drive info, profile image upload and
 * token issue. Members marked DataMember are serialized under the snake_case names in their
 * attributes, and the private backing fields are not serialized themselves. Most string properties
 * pass each assigned value through TrimAndNullDisplayEmtry, so values set by a deserializer or by
 * code are normalized before any getter returns them. Required marks the members that
 * DataAnnotations validation rejects when null, empty or whitespace-only.
 */
using MideFen.Library;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace BelteDor.DataAccess.Object.API
{
    /// <summary>
    /// Payload for a password change. All three members are Required, so a request lacking the
    /// account id or either password fails DataAnnotations validation.
    /// </summary>
    [DataContract]
    public class APIAccountChangePasswordRequest
    {
        /// <summary>
        /// Backing fields hold the value after TrimAndNullDisplayEmtry. Only the properties carry
        /// DataMember, so a DataContract serializer reads and writes through the setters and
        /// getters, never these fields directly.
        /// </summary>
        private string accId;
        private string currentPassword;
        private string newPassword;

        [Required]
        [DataMember(Name = "acc_id")]
        public string AccId
        {
            get { return accId; }
            // The setter also runs during deserialization, so the stored id is the result of
            // TrimAndNullDisplayEmtry rather than the raw text from the request.
            set { accId = value.TrimAndNullDisplayEmtry(); }
        }

        [Required]
        [DataMember(Name = "current_password")]
        public string CurrentPassword
        {
            get { return currentPassword; }
            set { currentPassword = value.TrimAndNullDisplayEmtry(); }
        }

        [Required]
        [DataMember(Name = "new_password")]
        public string NewPassword
        {
            get { return newPassword; }
            set { newPassword = value.TrimAndNullDisplayEmtry(); }
        }
    }

    /// <summary>
    /// Only facebook_id is Required. The profile fields may be absent, and they then stay at their
    /// default null because their setters are never called.
    /// </summary>
    [DataContract]
    public class APIAccountSigninByFacebookRequest
    {
        private string facebookId;
        private string firstName;
        private string lastName;
        /// <summary>
        /// The birth day is kept as a string, so no date format is checked or parsed in this class.
        /// </summary>
        private string birthDay;
        private string mobileNo;
        private string address;
        private string email;

        [Required]
        [DataMember(Name = "facebook_id")]
        public string FacebookId
        {
            get { return facebookId; }
            set { facebookId = value.TrimAndNullDisplayEmtry(); }
        }

        [DataMember(Name = "first_name")]
        public string FirstName
        {
            get { return firstName; }
            set { firstName = value.TrimAndNullDisplayEmtry(); }
        }

        [DataMember(Name = "last_name")]
        public string LastName
        {
            get { return lastName; }
            set { lastName = value.TrimAndNullDisplayEmtry(); }
        }

        [DataMember(Name = "birth_day")]
        public string BirthDay
        {
            get { return birthDay; }
            set { birthDay = value.TrimAndNullDisplayEmtry(); }
        }

        [DataMember(Name = "mobile_no")]
        public string MobileNo
        {
            get { return mobileNo; }
            set { mobileNo = value.TrimAndNullDisplayEmtry(); }
        }

        [DataMember(Name = "address")]
        public string Address
        {
            get { return address; }
            set { address = value.TrimAndNullDisplayEmtry(); }
        }

        [DataMember(Name = "email")]
        public string Email
        {
            get { return email; }
            set { email = value.TrimAndNullDisplayEmtry(); }
        }
    }

    /// <summary>
    /// Has the same fields as the Facebook request except the birth day, and it is keyed on line_id
    /// instead of facebook_id.
    /// </summary>
    [DataContract]
    public class APIAccountSigninByLineRequest
    {
        private string lineId;
        private string firstName;
        private string lastName;
        private string mobileNo;
        private string address;
        private string email;

        [Required]
        [DataMember(Name = "line_id")]
        public string LineId
        {
            get { return lineId; }
            set { lineId = value.TrimAndNullDisplayEmtry(); }
        }

        [DataMember(Name = "first_name")]
        public string FirstName
        {
            get { return firstName; }
            set { firstName = value.TrimAndNullDisplayEmtry(); }
        }

        [DataMember(Name = "last_name")]
        public string LastName
        {
            get { return lastName; }
            set { lastName = value.TrimAndNullDisplayEmtry(); }
        }

        [DataMember(Name = "mobile_no")]
        public string MobileNo
        {
            get { return mobileNo; }
            set { mobileNo = value.TrimAndNullDisplayEmtry(); }
        }

        [DataMember(Name = "address")]
        public string Address
        {
            get { return address; }
            set { address = value.TrimAndNullDisplayEmtry(); }
        }

        [DataMember(Name = "email")]
        public string Email
        {
            get { return email; }
            set { email = value.TrimAndNullDisplayEmtry(); }
        }
    }

    /// <summary>
    /// Wraps account data and drive data as two nested objects, account_info and drive_info. Either
    /// one stays null if it is never assigned.
    /// </summary>
    [DataContract]
    public class APIAccountInfoResponse
    {
        [DataMember(Name = "account_info")]
        public APIAccountInfo AccountInfo { get; set; }

        [DataMember(Name = "drive_info")]
        public APIDriveInfo DriveInfo { get; set; }
    }

    /// <summary>
    /// Account profile sent back in responses. Only acc_id is Required, and every string member
    /// except IsVerify's neighbours goes through the same normalizing setter as the requests.
    /// </summary>
    [DataContract]
    public class APIAccountInfo
    {
        private string accId;
        private string firstName;
        private string lastName;
        private string gender;
        private string username;
        private string mobileNo;
        private string email;
        private string facebookId;
        private string lineId;
        private string userImage;

        [Required]
        [DataMember(Name = "acc_id")]
        public string AccId
        {
            get { return accId; }
            set { accId = value.TrimAndNullDisplayEmtry(); }
        }

        [DataMember(Name = "first_name")]
        public string FirstName
        {
            get { return firstName; }
            set { firstName = value.TrimAndNullDisplayEmtry(); }
        }

        [DataMember(Name = "last_name")]
        public string LastName
        {
            get { return lastName; }
            set { lastName = value.TrimAndNullDisplayEmtry(); }
        }

        [DataMember(Name = "gender")]
        public string Gender
        {
            get { return gender; }
            set { gender = value.TrimAndNullDisplayEmtry(); }
        }

        [DataMember(Name = "username")]
        public string Username
        {
            get { return username; }
            set { username = value.TrimAndNullDisplayEmtry(); }
        }

        [DataMember(Name = "mobile_no")]
        public string MobileNo
        {
            get { return mobileNo; }
            set { mobileNo = value.TrimAndNullDisplayEmtry(); }
        }

        [DataMember(Name = "email")]
        public string Email
        {
            get { return email; }
            set { email = value.TrimAndNullDisplayEmtry(); }
        }

        [DataMember(Name = "facebook_id")]
        public string FacebookId
        {
            get { return facebookId; }
            set { facebookId = value.TrimAndNullDisplayEmtry(); }
        }

        [DataMember(Name = "line_id")]
        public string LineId
        {
            get { return lineId; }
            set { lineId = value.TrimAndNullDisplayEmtry(); }
        }

        [DataMember(Name = "user_image")]
        public string UserImage
        {
            get { return userImage; }
            set { userImage = value.TrimAndNullDisplayEmtry(); }
        }
         /// <summary>
         /// This member is neither normalized nor Required. As a bool, it stays false when it is
         /// not set.
         /// </summary>
         [DataMember(Name = "is_verify")]
        public bool IsVerify { get; set; }
    }

    /// <summary>
    /// Unlike the account properties, the image value here is stored exactly as given, with no
    /// normalization step.
    /// </summary>
    [DataContract]
    public class APIUploadImageProfileResponse
    {
        [DataMember(Name = "user_image")]
        public string UserImg { get; set; }
    }

    /// <summary>
    /// Driving statistics. The three doubles default to 0 when not set. The start date is a plain
    /// string with no normalization, so its format depends on whoever fills it.
    /// </summary>
    [DataContract]
    public class APIDriveInfo
    {
        [DataMember(Name = "distance")]
        public double Distance { get; set; }

        [DataMember(Name = "avg_speed")]
        public double AvgSpeed { get; set; }

        [DataMember(Name = "est_break")]
        public double EstBreak { get; set; }

        [DataMember(Name = "start_date")]
        public string StartDate { get; set; }
    }

    /// <summary>
    /// Adds first and last name, both Required, to the members of APIAccountSigninRequest. A
    /// sign-up therefore fails validation without both names.
    /// </summary>
    [DataContract]
    public class APIAccountSignupFenrifenRequest : APIAccountSigninRequest
    {
        private string firstname;
        private string lastname;

        [Required]
        [DataMember(Name = "first_name")]
        public string Firstname
        {
            get { return firstname; }
            set { firstname = value.TrimAndNullDisplayEmtry(); }
        }

        [Required]
        [DataMember(Name = "last_name")]
        public string Lastname
        {
            get { return lastname; }
            set { lastname = value.TrimAndNullDisplayEmtry(); }
        }
    }

    /// <summary>
    /// Same members and wire names as APIAccountSignupFenrifenRequest. Keep the two in step if
    /// either changes.
    /// </summary>
    [DataContract]
    public class APIAccountSignupCpyRequest : APIAccountSigninRequest
    {
        /// <summary>
        /// The wire names first_name and last_name match those in the Facebook and Line requests,
        /// so clients send names the same way in every flow.
        /// </summary>
        private string firstname;
        private string lastname;

        [Required]
        [DataMember(Name = "first_name")]
        public string Firstname
        {
            get { return firstname; }
            set { firstname = value.TrimAndNullDisplayEmtry(); }
        }

        [Required]
        [DataMember(Name = "last_name")]
        public string Lastname
        {
            get { return lastname; }
            set { lastname = value.TrimAndNullDisplayEmtry(); }
        }
    }

    /// <summary>
    /// This class has no DataContract, so a serializer that falls back to public properties uses
    /// these lowercase property names as the wire names. The values are also not trimmed or
    /// normalized the way the DataContract classes' strings are.
    /// </summary>
    public class APIToken
    {
        [Required]
        public string user_key { get; set; }
        [Required]
        public string app_key { get; set; }
        [Required]
        public string password { get; set; }
    }

    /// <summary>
    /// The token property is serialized as secret_key, so the C# name and the wire name differ.
    /// </summary>
    [DataContract]
    public class APITokenResponse
    {
        [DataMember(Name = "secret_key")]
        public string token { get; set; }
    }
}
