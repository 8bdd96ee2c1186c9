/*
 * Groups the DRA settings subservice and the send-to-ZUS subservice behind one interface.
 */
using Priteno.Core.Declarations.Dra.Subservices;

namespace Priteno.Core.Declarations.Dra
{
    public interface IDraService
    {
        IDraSettingsService SettingsService { get; }
        ISendToZusService SendToZusService { get; }
    }
}
