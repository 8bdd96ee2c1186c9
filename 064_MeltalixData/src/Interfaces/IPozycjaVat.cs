/*
 * One VAT line with net, VAT and gross decimal amounts, a rate id of any type, and ICloneable
 * support.
 */
using DalreFen.DaneFaktury.HelperItems;
using System;

namespace Meltalix.Data.Interfaces
{
	public interface IPozycjaVat : ICloneable
	{
		decimal KwotaNetto { get; set; }
		decimal KwotaVat { get; set; }
		decimal KwotaBrutto { get; set; }
		object IdStawka { get; set; }
		PositionItem PositionItem { get; set; }
				
	}
}
