using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.Business;
using Meltalix.DB.Model;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Common.Analizer.View.Controls
{
    /// <summary>
    /// The findings of one analysis of the client's JPK file.
    /// </summary>
    public class AnalizResultControl : UserControl
    {
        private readonly GridControl resultGrid;
        private readonly GridView resultView;

        public ContextApp Context { get; private set; }
        public Kontrahenci Klient { get; private set; }

        public AnalizResultControl()
        {
            resultGrid = GridHelper.Grid(out resultView, ("NrFaktury", "Numer dokumentu"), ("KlientName", "Kontrahent"), ("KlientNip", "NIP"),
                ("Oznaczenia", "Oznaczenia"), ("Message", "Opis"));
            Controls.Add(resultGrid);
        }

        public void Init(ContextApp context, Kontrahenci klient, List<JpkAnalizeResult> results)
        {
            Context = context;
            Klient = klient;
            resultGrid.DataSource = results;
        }
    }
}
