/*
 * Tells CsvHelper to read TessTsvItem.Level from the first column of each record.
 */
using CsvHelper.Configuration;

namespace DalreFen.Core.Items
{
    public class TessTsvItemMap : ClassMap<TessTsvItem>
    {
        public TessTsvItemMap()
        {
            Map(m => m.Level).Index(0,-1);
        }
    }
}
