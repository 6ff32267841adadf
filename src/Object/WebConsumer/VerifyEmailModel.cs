/*
 * Carries a single Message string and nothing else.
 */
namespace BelteDor.DataAccess.Object.WebConsumer
{
    public class VerifyEmailModel
    {
        public string Message { get; set; }
    }
}
