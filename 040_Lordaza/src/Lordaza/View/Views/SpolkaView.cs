/*
 * Shows a set of document check controls and turns their states into SpolkaParams. Ticking the
 * protocol check reveals three indented sub-options, and unticking it hides and clears them. While
 * the protocol check is ticked, Valid demands at least one sub-option.
 */
using Lordaza.Logic.Items;
using Meltalix.Robotyzacja.View.Events;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Lordaza.View.Views
{
    public partial class SpolkaView : ViewCore
    {
        /// <summary>
        /// Rebuilt on every read from the current checkbox states; the protocol check itself is not
        /// copied, only its sub-options.
        /// </summary>
        public SpolkaParams SpolkaParams => new SpolkaParams()
        {
            Protokol = uchwalyWProtokoleCheck.Checked,
            ProtokolUchwalyOsobno = uchwalyPozaProtokolemCheck.Checked,
            SprawozdanieZarzadu = sprawozdanieZarzaduDzialSpolkiCheck.Checked,
            PrzychodyIKosztyWynikFinansowy = przychodyKosztyWfCheck.Checked,
            InneObjasnienia = inneObjasnieniaCheck.Checked,
            AktywaIPasywa = aktywaPasywaBilansuCheck.Checked,
            ProtokolUchwalaDlaSpolJednoOsob = uchwalaDlaSpolkiJednCheck.Checked,
        };

        public SpolkaView()
        {
            InitializeComponent();
        }

        private void ProtokolCheck_CheckedChange(CheckedChangeEvent e)
        {
            // The spacer item is toggled along with the sub-options so they appear indented by its
            // 65-pixel width.
            var controls = new List<DevExpress.XtraLayout.LayoutControlItem>()
            {
                emptySpaceItem1,
                layoutControlItem6,
                layoutControlItem7,
                layoutControlItem8,
            };
            var visible = e.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            controls.ForEach(a => a.Visibility = visible);
            
            // Clearing the hidden sub-options keeps them out of SpolkaParams.
            if (!protokolCheck.Checked)
            {
                uchwalyWProtokoleCheck.Checked = false;
                uchwalyPozaProtokolemCheck.Checked = false;
                uchwalaDlaSpolkiJednCheck.Checked = false;
            }
        }

        public override bool Valid()
        {
            // Example: protocol ticked with all three sub-options unticked shows the message and
            // returns false.
            if (protokolCheck.Checked && !uchwalyWProtokoleCheck.Checked && !uchwalyPozaProtokolemCheck.Checked && !uchwalaDlaSpolkiJednCheck.Checked)
            {
                Common.UI.CommonDialogs.MessageBoxInfo("Wybierz typ protokołu");
                return false;
            }
            return true;
        }
    }
}
