/*
 * Adds nothing to AuthResult, and EvaAPI.Login deserializes its login reply into it.
 */
namespace Meltalix.Business.ExternalApiResults
{
    public class RegistrationResponse : AuthResult
    {

    }
}
