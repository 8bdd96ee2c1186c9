/*
 * Applies settings to a declaration before calculation; the employee id may be null.
 */
using System.Threading.Tasks;
using CDNDeklaracje;

namespace Priteno.Core.Declarations.Dra.Subservices
{
    public interface IDraSettingsService
    {
        Task SetSettingsBeforeCalculation(IDeklaracja2 declaration, int? employeeId);
    }
}
