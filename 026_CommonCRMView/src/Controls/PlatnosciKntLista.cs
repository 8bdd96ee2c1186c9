using Common.CRM.View.Dialogs;
using Common.Enums;
using Common.Functions;
using DevExpress.XtraEditors;
using Meltalix.DB.Model;
using Meltalix.Lang;
using System.Linq;

namespace Common.CRM.View.Controls
{
    /// <summary>
    /// The client's fees of the given kinds on a tab of the card, added, edited and deleted as the
    /// basic fees of the "Użytkowe" tab are.
    /// </summary>
    internal class PlatnosciKntLista : KlientLista<PlatnosciKnt>
    {
        public PlatnosciKntLista(BaseView tab, GroupControl grupa, params PlatnoscKntTyp[] typy)
            : base(tab, grupa, true,
                () => tab.Kontrahent.PlatnosciKnt
                    .Where(x => x.PlatnoscKntTyp.HasValue && typy.Contains(x.PlatnoscKntTyp.Value))
                    .OrderByDescending(a => a.DataOd).ToList(),
                platnosc => new PlatnoscKntDialog(tab.Kontrahent, typy) { Context = tab.Context, PlatnosciKnt = platnosc },
                platnosc => MainLang.delete_pay_quest,
                typy.Contains(PlatnoscKntTyp.Kadry)
                    ? new[] { "PlatnoscKntTyp", "Rodzaj", "DataOd", "Od", "DataDo", "Do", "Kwota", "Kwota", "KwotaEtat", "Za etat", "KwotaZlecenie", "Za zlecenie" }
                    : new[] { "PlatnoscKntTyp", "Rodzaj", "DataOd", "Od", "DataDo", "Do", "Kwota", "Kwota", "LimitFaktur", "Limit faktur", "KwotaFvatPonadLimit", "Ponad limit" })
        {
            View.CustomColumnDisplayText += (s, e) =>
            {
                if (e.Column.FieldName == "PlatnoscKntTyp" && e.Value is PlatnoscKntTyp typ)
                {
                    e.DisplayText = typ.DescriptionAttr();
                }
            };
            PrzedUsunieciem = platnosc =>
            {
                foreach (var item in platnosc.Zakresy)
                {
                    tab.Context.DbSession.Delete(item);
                }
                tab.Kontrahent.PlatnosciKnt.Remove(platnosc);
            };
        }
    }
}
