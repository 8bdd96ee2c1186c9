/*
 * Base for creators run by an InsertNexoClass program; it hands the program to CreatorBaseItem,
 * exposes it typed, and holds a result only subclasses set.
 */
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB;

namespace Fk.InsertNexo.Creators
{
	public class InsertNexoBaseCreator : CreatorBaseItem
	{
		public object ReturnObject { get; protected set; }
		public string IdFk { get; set; }

		protected InsertNexoClass InsertNexo
		{
			get
			{
				// This cast throws InvalidCastException if Program is another type, and yields
				// null if Program is null.
				return (InsertNexoClass)Program;
			}
		}


		/// <summary>
		/// Inicjuje instancję klasy <see cref="InsertNexoBaseCreator"/>
		/// </summary>
		/// <param name="program">Instancja klasy programu.</param>
		public InsertNexoBaseCreator(IProgramFKClass program)
			: base(program)
		{
		}
	}
}
