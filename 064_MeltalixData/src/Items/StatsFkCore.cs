/*
 * Base class that keeps the IProgramFKClass passed to its constructor in a protected field for
 * derived classes.
 */
namespace Meltalix.Data.Items
{
    public class StatsFkCore
    {
        protected Interfaces.IProgramFKClass program;

        public StatsFkCore(Interfaces.IProgramFKClass program)
        {
            this.program = program;
        }
    }
}
