using System;
using System.Collections.Generic;

namespace Mt940.Models.Responses
{
    public class AuthResult
    {
        public string Token { get; set; }
        public DateTime ExpDate { get; set; }
        public List<string> Errors { get; set; } = new List<string>();
    }
}
