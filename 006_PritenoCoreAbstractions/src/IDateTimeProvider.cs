/*
 * Supplies the current date and the current date and time as properties.
 */
namespace Priteno.Core.Abstractions;

public interface IDateTimeProvider
{
    public DateTime Today { get; }

    public DateTime Now { get; }
}
