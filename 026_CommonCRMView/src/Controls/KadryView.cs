using Common.Enums;

namespace Common.CRM.View.Controls
{
    /// <summary>
    /// The client's fees for payroll service: a fixed fee, or one counted from the number of
    /// employees and civil-law contracts (what Faktobot invoices and the payroll statistics read).
    /// </summary>
    public class KadryView : BaseView
    {
        private readonly PlatnosciKntLista platnosci;

        public override string ViewName => "Kadry";

        public KadryView()
        {
            var oplaty = KlientTabRows.Grupa(this, "Płatności za obsługę kadrowo-płacową", 0);
            platnosci = new PlatnosciKntLista(this, oplaty, PlatnoscKntTyp.Kadry, PlatnoscKntTyp.PlatnoscWyliczanaIlKadr);
        }

        public override void LoadControl()
        {
            base.LoadControl();
            platnosci.Load();
        }
    }
}
