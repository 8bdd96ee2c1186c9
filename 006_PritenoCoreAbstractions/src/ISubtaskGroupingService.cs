/*
 * Exposes one readable and writable group label string.
 */
namespace Priteno.Core.Abstractions;

public interface ISubtaskGroupingService
{
    string GroupLabel { get; set; }
}
