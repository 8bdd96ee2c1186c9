/*
 * Base user control for the views. Valid accepts by default, and derived views such as SpolkaView
 * override it to block incomplete input.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using Lordaza.Logic.Interfaces;
using Lordaza.Logic.Items;
using System.Collections.Generic;

namespace Lordaza.View.Views
{
    public partial class ViewCore : XtraUserControl,IRodzajJednostkiView
    {
        protected List<InfoItem> infoItems;


        public ViewCore()
        {
            InitializeComponent();
        }
        public virtual bool Valid()
        {
            return true;
        }
    }
}
