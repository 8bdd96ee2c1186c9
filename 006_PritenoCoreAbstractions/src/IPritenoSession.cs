namespace Priteno.Core.Abstractions;

/// <summary>
/// A session of the logged-in application; disposing it ends the COM session.
/// </summary>
public interface IPritenoSession : IPritenoSessionBase, IDisposable
{
}
