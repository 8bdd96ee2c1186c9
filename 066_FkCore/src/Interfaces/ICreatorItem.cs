/*
 * Contract exposing a creator's result properties, its program, its progress event, and Create and
 * CreateAsync. FkCreatorCore has members matching each one.
 */
using Fk.Core.Creators;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;


namespace Fk.Core.Interfaces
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
