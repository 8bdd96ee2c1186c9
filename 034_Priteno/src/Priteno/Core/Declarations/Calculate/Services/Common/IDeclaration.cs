namespace Priteno.Core.Declarations.Calculate.Services.Common
{
    /// <summary>
    /// A declaration that the calculator runs step by step: setup, permission, check and calculation.
    /// </summary>
    public interface IDeclaration : IConfigurable, IPermissible, ICheckable, ICalculable
    {
    }
}
