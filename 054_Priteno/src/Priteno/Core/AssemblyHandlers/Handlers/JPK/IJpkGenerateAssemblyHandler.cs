using Priteno.Results;

namespace Priteno.Core.AssemblyHandlers.Handlers.JPK
{
    public interface IJpkGenerateAssemblyHandler
    {
        /// <summary>
        /// Takes a year and a month and returns the generation outcome as an PritenoResult.
        /// </summary>
        PritenoResult GenerateJpkV7(int year, int month);
    }
}
