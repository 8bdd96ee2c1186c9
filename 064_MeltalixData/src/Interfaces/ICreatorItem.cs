/*
 * Contract for creators that build something from an IAddedObject, report progress through
 * CreatorEvent, and expose error text and ReturnObject afterwards.
 */
using Meltalix.Data.Items;

namespace Meltalix.Data.Interfaces
{
	public interface ICreatorItem 
	{
		string Error { get; }
		string ErrorSource { get; }
		string IdFk { get; }
		object ReturnObject { get; }
		bool Create(IAddedObject add_object);
		bool CreateAsync(IAddedObject add_object);
		IProgramFKClass Program { get; }
		event CreatorEventHandler CreatorEvent;
	}
}
