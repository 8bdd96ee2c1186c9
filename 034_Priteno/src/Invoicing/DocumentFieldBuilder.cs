/*
 * Collects values about a fixed-asset document into a dynamic property bag through chained With
 * calls, then hands the bag out through TakeValues.
 */
using System.Dynamic;
using CDNSrtb;
namespace Invoicing
{
	internal class DocumentFieldBuilder
	{
		private dynamic fields;
		public DocumentFieldBuilder()
		{
			fields = new ExpandoObject();
		}
		public dynamic TakeValues(bool reset = true)
		{
			// With reset, the caller gets the current bag and a fresh one replaces it, so later
			// With calls leave the returned object unchanged; otherwise the live bag is shared.
			if (reset)
			{
				ExpandoObject expandoObject = fields;
				fields = new ExpandoObject();
				return expandoObject;
			}
			return fields;
		}
		public DocumentFieldBuilder WithFixedAssetId(ISrodekTrwaly asset)
		{
			// Calling a With method again overwrites the same property rather than adding another.
			fields.FixedAssetId = asset.FullDisplayIdent;
			return this;
		}
		public DocumentFieldBuilder WithException(System.Exception exception)
		{
			fields.Ex = exception;
			return this;
		}
		public DocumentFieldBuilder WithAmounts(IDokumentST document)
		{
			fields.AmountAm = document.KwotaAm;
			fields.AmountUm = document.KwotaUm;
			return this;
		}
	}
}
