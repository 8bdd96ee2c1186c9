using System;

namespace Common.Synchronizacja.Events
{
	/// <summary>
	/// A status message raised while sending to the portal.
	/// </summary>
	public class InfoWWWSenderEvent : EventArgs
	{
		public string Msg { get; }

		public InfoWWWSenderEvent(string msg)
		{
			this.Msg = msg;
		}
	}
}
