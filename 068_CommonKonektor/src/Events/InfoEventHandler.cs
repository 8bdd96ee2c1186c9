/*
 * Handler signature that receives a sender and an InfoEvent.
 */
namespace Common.Konektor.Events
{
    public delegate void InfoEventHandler(object sender, InfoEvent e);
}
