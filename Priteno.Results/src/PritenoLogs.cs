using System.Collections.Generic;
using Priteno.Results.Messages;

namespace Priteno.Results
{
    /// <summary>
    /// Messages split by kind.
    /// </summary>
    public class PritenoLogs
    {
        public PritenoLogs(IReadOnlyList<InformationDto> information, IReadOnlyList<WarningDto> warnings, IReadOnlyList<ErrorDto> errors)
        {
            Information = information;
            Warnings = warnings;
            Errors = errors;
        }

        public IReadOnlyList<InformationDto> Information { get; }

        public IReadOnlyList<WarningDto> Warnings { get; }

        public IReadOnlyList<ErrorDto> Errors { get; }

        public static PritenoLogs Empty()
        {
            return new PritenoLogs(new List<InformationDto>(), new List<WarningDto>(), new List<ErrorDto>());
        }
    }
}
