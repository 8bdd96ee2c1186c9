using System.Linq;
using System.Reflection;
using DalreFen.DaneFaktury;
using DalreFen.DaneFaktury.Attributes;
using DalreFen.DaneFaktury.HelperItems;

namespace Common.Scan.View.Dialogs
{
    public partial class FakturaCoreDialog
    {
        /// <summary>
        /// Where on the scan the value of the given kind was read: the element of the invoice that
        /// the analysis of that kind filled in; null when it was not found.
        /// </summary>
        private PositionItem SearchPositionItem(AnalizeDataType typ)
        {
            PropertyInfo property = typeof(Faktura).GetProperties()
                .FirstOrDefault(p => p.GetCustomAttributes<AnalizeAttribute>().Any(a => a.DataType == typ));
            var element = property?.GetValue(data.Faktura) as PositionElement;
            var item = element?.GetPositionItem();
            return item != null && item.Width > 0 ? item : null;
        }
    }
}
