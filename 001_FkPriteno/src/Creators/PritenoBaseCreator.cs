using Meltalix.Data.Items;
using Meltalix.Data.Interfaces;

namespace Fk.Priteno.Creators
{
    public class PritenoBaseCreator : CreatorBaseItem
    {
        public object ReturnObject { get; protected set; }
        /// <summary>
        /// Casts the base Program on every access, so a creator built with a program that is not an
        /// PritenoClass throws when this is read.
        /// </summary>
        protected PritenoClass Priteno => (PritenoClass)Program;
        public string IdFk { get; protected set; } = string.Empty;
        public PritenoBaseCreator(IProgramFKClass program) : base(program) { }
    }
}
