/*
 * Login reply shape. EvaAPI.Login throws when Errors holds any entries and otherwise reads Token,
 * which may be null.
 */
using System.Collections.Generic;

namespace Meltalix.Business.ExternalApiResults
{
    public class AuthResult
    {
        public string UserId { get; set; } = string.Empty;
        public string? Token { get; set; }
        public bool Result { get; set; }
        public List<string> Errors { get; set; } = new List<string>();
    }

}
