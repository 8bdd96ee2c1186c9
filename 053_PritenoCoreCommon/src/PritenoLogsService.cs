using System.Collections.Generic;
using System.Linq;
using Priteno.Results;
using Priteno.Results.Abstraction;
using Priteno.Results.Messages;
using Priteno.Results.Messages.Abstraction;

namespace Priteno.Core.Common
{
    /// <inheritdoc cref="IPritenoLogsService"/>
    public class PritenoLogsService : IPritenoLogsService
    {
        /// <summary>
        /// Messages are kept in insertion order; GetLogs splits them by type into information,
        /// warnings and errors.
        /// </summary>
        private readonly List<IPritenoResultMessage> _pritenoResultMessages;

        /// <summary>
        /// Initialize instance of <see cref="PritenoLogsService"/>.
        /// </summary>
        public PritenoLogsService()
        {
            _pritenoResultMessages = new List<IPritenoResultMessage>();
        }

        /// <inheritdoc cref="IPritenoLogsService.Add(PritenoResultMessageBase)"/>
        public void Add(PritenoResultMessageBase pritenoResultResultMessageBase)
        {
            _pritenoResultMessages.Add(pritenoResultResultMessageBase);
        }

        /// <inheritdoc cref="IPritenoLogsService.Add(PritenoLogs)"/>
        public void Add(PritenoLogs pritenoResult)
        {
            // Appends information, then warnings, then errors, so the original order between the
            // three kinds is not preserved.
            var allLogs = pritenoResult.Information
                .Concat<IPritenoResultMessage>(pritenoResult.Warnings)
                .Concat(pritenoResult.Errors)
                .ToArray();

            _pritenoResultMessages.AddRange(allLogs);
        }

        /// <inheritdoc cref="IPritenoLogsService.AddWithDeduplication(PritenoLogs)"/>
        public void AddWithDeduplication(PritenoLogs pritenoResult)
        {
            var withoutDuplicates = pritenoResult.Information
                .Concat<IPritenoResultMessage>(pritenoResult.Warnings)
                .Concat(pritenoResult.Errors)
                .ToList();

            // there is always some logs from validator in COM measurements etc, so we just filter the duplicates
            var toAdd = withoutDuplicates.Where(i => _pritenoResultMessages.TrueForAll(i2 =>  i2.Message != i.Message)).ToList();

            _pritenoResultMessages.AddRange(toAdd);
        }

        /// <inheritdoc cref="Add(PritenoResultMessageBase)"/>
        public PritenoLogs With(PritenoResultMessageBase pritenoResultResultMessageBase)
        {
            _pritenoResultMessages.Add(pritenoResultResultMessageBase);

            return GetLogs();
        }

        /// <inheritdoc cref="IPritenoLogsService.GetLogs"/>
        public PritenoLogs GetLogs()
        {
            // Only messages of these three types are returned; any other IPritenoResultMessage
            // implementation is stored but never reported.
            var information = _pritenoResultMessages.OfType<InformationDto>().ToList();
            var warnings = _pritenoResultMessages.OfType<WarningDto>().ToList();
            var errors = _pritenoResultMessages.OfType<ErrorDto>().ToList();

            return new PritenoLogs(information, warnings, errors);
        }
    }
}
