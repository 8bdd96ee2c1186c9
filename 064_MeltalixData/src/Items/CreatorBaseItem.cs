/*
 * Shared base for creators. It holds the target program, keeps error text, and sends progress
 * messages to CreatorEvent subscribers. The constructor stores the program and opens a log file
 * for the day, so logging works as soon as the object exists. Subclasses override Create, and
 * CreateAsync runs that override on a pool thread.
 */
using System;
using System.Threading.Tasks;
using Meltalix.Data.Interfaces;
using System.IO;
using Common.SimpleLogger;
using Meltalix.App;
using Common.FK.Items;
using Meltalix.Data.ProgramFkItems;

namespace Meltalix.Data.Items
{
	public class CreatorBaseItem
	{
		protected Logger logger;
		public string Error { get; protected set; } = string.Empty;
		public string ErrorSource { get; protected set; } = string.Empty;

		public IProgramFKClass Program { get; protected set; }

		public CreatorBaseItem(IProgramFKClass program)
		{
			this.Program = program;
			InitLogs();
		}

		public event CreatorEventHandler CreatorEvent;

		protected virtual void OnCreatorEvent(CreatorEvent e)
		{
			// With no subscribers, the null-conditional call does nothing.
			CreatorEvent?.Invoke(this, e);
		}

		private void InitLogs()
		{
			string path = Path.Combine(MobConstants.PROGRAM_DATA_USER_DIR, "meltalix_logs", "creators");
			Directory.CreateDirectory(path);

			// The file name holds today's date as day_month_year, so creators made on the same day
			// use the same file name.
			logger = new Logger(path, $"log_{DateTime.Today:dd_MM_yyyy}.txt");
		}

		protected void AddEvent(string msg)
		{
			CreatorEvent args = new CreatorEvent(msg);
			OnCreatorEvent(args);
		}

		protected string ErrorText(Exception ex)
		{
			return ex.Message;
		}

		public virtual bool Create(IAddedObject add_object)
		{
			// Throws unless a subclass overrides it, and then CreateAsync throws too.
			throw new NotImplementedException();
		}

		public bool CreateAsync (IAddedObject add_object)
		{
			var task_create = Task.Run(() => {
				return Create(add_object) ;
			});
			// Wait blocks the caller until Create ends, and any exception from Create reaches the
			// caller wrapped in an AggregateException.
			task_create.Wait();
			return task_create.Result;
		}

		public virtual bool CreateItem<IRejestrVat>(IRejestrVat item)
		{
			throw new NotImplementedException();
		}
	}
}
