/*
 * Groups the information, warning and error resource wrappers, each exposed as a read-only
 * property.
 */
namespace Priteno.Core.Declarations.Calculate.Resources
{
    public interface IDeclarationCalculationResourceService
    {
        DeclarationCalculationInformationResourceWrapper Info { get; }
        DeclarationCalculationWarningResourceWrapper Warn { get; }
        DeclarationCalculationErrorResourceWrapper Error { get; }
    }
}
