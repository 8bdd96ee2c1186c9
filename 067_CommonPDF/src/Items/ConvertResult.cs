/*
 * Outcome of a conversion: success flag, output file path, caught exception.
 */
using System;

namespace Common.PDF.Items
{
    public class ConvertResult
    {
        public bool Success { get; set; }

        public string File { get; set; } = string.Empty;

        public Exception Exception { get; set; }
    }
}
