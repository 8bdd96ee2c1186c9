/*
 * Handler signature for receiving a SendEvent, in the usual sender/event-args shape.
 */
namespace TelteVia.Windykacja.Events
{
    public delegate void SendEventHandler(object sender, SendEvent e);
}
