/*
 * Country entry set only through its constructor, since the setters are private; ToString shows ID
 * and code, e.g. 5 and PL give "5 - PL".
 */
namespace Meltalix.Data.Items
{
	public class CountryItem
	{
		public int ID { get; private set; }

		public string Code { get; private set; } = string.Empty;


		public string Name { get; private set; } = string.Empty;


		public CountryItem(int id, string code, string name)
		{
			ID = id;
			Code = code;
			Name = name;
		}

		public override string ToString()
		{
			return $"{ID} - {Code}";
		}
	}
}
