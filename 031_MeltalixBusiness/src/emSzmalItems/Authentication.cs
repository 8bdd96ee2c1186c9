/*
 * Plain holder for UserLogin, UserPassword, UserContext and TokenValue strings, all null until
 * assigned.
 */
namespace Meltalix.Business.emSzmalItems
{
    public class Authentication
    {
        public string UserLogin { get; set; }
        public string UserPassword { get; set; }
        public string UserContext { get; set; }
        public string TokenValue { get; set; }
    }
}
