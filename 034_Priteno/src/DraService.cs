/*
 * Groups a DRA settings service and a ZUS submission service behind IDraService. Each injected
 * instance is handed back unchanged through a read-only property, and the class holds no other
 * state and does no work of its own.
 */
using Priteno.Core.Declarations.Dra.Subservices;

/// <summary>
/// The dra service.
/// </summary>
internal class DraService
    : Priteno.Core.Declarations.Dra.IDraService
{
    private readonly Priteno.Core.Declarations.Dra.Subservices.IDraSettingsService settingsService;

    private readonly Priteno.Core.Declarations.Dra.Subservices.ISendToZusService sendToZusService;

    /// <summary>
    /// Both dependencies are stored exactly as given, without null checks.
    /// </summary>
    public DraService(
        Priteno.Core.Declarations.Dra.Subservices.IDraSettingsService settingsService,
        Priteno.Core.Declarations.Dra.Subservices.ISendToZusService sendToZusService)
    {
        #region Block 0
        this.settingsService = settingsService;

        this.sendToZusService = sendToZusService;

        #endregion
    }

    /// <summary>
    /// Gets the dra settings.
    /// </summary>
    public Priteno.Core.Declarations.Dra.Subservices.IDraSettingsService
        SettingsService => this.settingsService;

    /// <summary>
    /// Gets the send to ZUS service.
    /// </summary>
    public Priteno.Core.Declarations.Dra.Subservices.ISendToZusService
        SendToZusService => this.sendToZusService;
}
