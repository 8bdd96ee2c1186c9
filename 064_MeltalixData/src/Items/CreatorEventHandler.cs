/*
 * Handler signature for CreatorEvent: the sender and the message data.
 */
namespace Meltalix.Data.Items
{
	public delegate void CreatorEventHandler(object sender, CreatorEvent e);
}
