using Common.Enums;

namespace TelteVia.Analizer.Events
{
	#region Delegates

	/// <summary>
	/// Represents a method that is used to handle log events.
	/// </summary>
	/// <param name="e">The event data.</param>
	public delegate void LogEventDelegate(LogEvent e);

	#endregion
}
