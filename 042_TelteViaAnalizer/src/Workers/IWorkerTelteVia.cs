namespace TelteVia.Analizer.Workers
{
	/// <summary>
	/// Inteface for synchro worker
	/// </summary>
	public interface IWorkerTelteVia
	{
		/// <summary>
		/// Error text from the worker's run, read alongside WorkDone.
		/// </summary>
		string Error { get; }
		/// <summary>
		/// True once the worker has finished its work.
		/// </summary>
		bool WorkDone { get; }
	}
}
