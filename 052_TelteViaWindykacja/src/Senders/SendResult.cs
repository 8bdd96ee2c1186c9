/*
 * Outcome of sending one item: an error flag, and a message that is empty by default.
 */
namespace TelteVia.Windykacja.Senders
{
	public class SendResult
	{
		public bool IsError
		{
			get;
			set;
		}

		public string Message
		{
			get;
			set;
		} = string.Empty;

	}
}
