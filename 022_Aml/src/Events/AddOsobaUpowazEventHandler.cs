/*
 * Delegate signature for handlers notified when an authorised person is added.
 */
namespace Aml.Events
{
    public delegate void AddOsobaUpowazEventHandler(object sender, AddOsobaUpowazEvent e);
}
