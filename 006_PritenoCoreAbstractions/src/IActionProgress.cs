/*
 * Receives progress messages at three severity levels, each with optional key-value metadata that
 * may be null.
 */
namespace Priteno.Core.Abstractions;

public interface IActionProgress
{
    void Info(string message, IReadOnlyDictionary<string, object>? metadata = null);

    void Warn(string message, IReadOnlyDictionary<string, object>? metadata = null);

    void Error(string message, IReadOnlyDictionary<string, object>? metadata = null);
}
