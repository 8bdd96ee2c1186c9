/*
 * Declares the callback signature that receives an InfoWWWSenderEvent argument.
 */
namespace Common.Synchronizacja.Events
{
	public delegate void InfoWWWSenderDelegate(InfoWWWSenderEvent e);
}
