/*
 * Marks a type with the declaration kind it represents; the kind is fixed at construction and
 * read-only.
 */
using System;
using Common.Enums;

namespace Common.Synchronizacja.Attributes
{
	public class DocumentAttribute : Attribute
	{
		private readonly TypDeklaracji typ_dokumentu;

		public TypDeklaracji TypDokumentu
		{
			get { return typ_dokumentu; }
		}

		public DocumentAttribute(TypDeklaracji typ_dokumentu)
		{
			this.typ_dokumentu = typ_dokumentu;
		}
	}
}
