/*
 * Sign-up payload identical to the sign-in one, inheriting its processed username and password.
 */
using System.Runtime.Serialization;

namespace BelteDor.DataAccess.Object.API
{
    [DataContract]
    public class APIAccountSignupRequest : APIAccountSigninRequest
    {
    }
}
