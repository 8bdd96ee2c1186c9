/*
 * Exposes the lock-related resource wrappers for information, error and warning texts as three
 * read-only properties.
 */
using Priteno.Core.Declarations.Lock.Resources;

namespace Priteno.Core.Declarations.Lock.Resources
{
    public interface IDeclarationLockResourceService
    {
        DeclarationLockInformationResourceWrapper Info { get; }

        DeclarationLockErrorResourceWrapper Error { get; }

        DeclarationLockWarningResourceWrapper Warning { get; }
    }
}
