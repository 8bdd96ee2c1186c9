/*
 * Event data that carries one progress message string to CreatorEvent subscribers.
 */
using System;

namespace Meltalix.Data.Items
{
	public class CreatorEvent : EventArgs
	{
		public string Message { get; } = string.Empty;
		public CreatorEvent(string message)
		{
			this.Message = message;
		}
	}
}
