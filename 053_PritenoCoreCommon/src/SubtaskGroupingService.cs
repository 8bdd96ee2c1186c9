/*
 * Holds a group label that falls back to the application's company database name until a value is
 * set.
 */
using Priteno.Core.Abstractions;

namespace Priteno.Core.Common
{
    public class SubtaskGroupingService : ISubtaskGroupingService
    {
        private readonly IPritenoApplication _pritenoApplication;

        public SubtaskGroupingService(IPritenoApplication pritenoApplication)
        {
            _pritenoApplication = pritenoApplication;
        }

        private string? _groupLabel = null;

        /// <inheritdoc />
        public string GroupLabel
        {
            get
            {
                // The fallback is read again on every get while no label is set, and setting null
                // brings it back.
                return this._groupLabel ?? this._pritenoApplication.GetCompanyDatabaseName();
            }
            set
            {
                this._groupLabel = value;
            }
        }
    }
}
