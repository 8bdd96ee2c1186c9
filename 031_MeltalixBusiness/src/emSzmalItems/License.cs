/*
 * Holds APIId and APIKey strings, both null until assigned.
 */
namespace Meltalix.Business.emSzmalItems
{
    public class License
    {
        public string APIId { get; set; }
        public string APIKey { get; set; }
    }
}
