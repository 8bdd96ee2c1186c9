/*
 * Shows a company's NIP and name in two read-only text boxes arranged by a DevExpress
 * LayoutControl; the values come only from SetDaneFirmy, because the user cannot type in either
 * box.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Lordaza.Schema.Core;

namespace Meltalix.Robotyzacja.View.Controls;

public class DaneFirmyView : XtraUserControl
{
    private IContainer components;

    private LayoutControl layoutControl1;

    private LayoutControlGroup Root;

    private TextEdit nipEdit;

    private LayoutControlItem layoutControlItem1;

    private LayoutControlItem layoutControlItem2;

    private EmptySpaceItem emptySpaceItem1;

    private TextEdit nazwaEdit;

    public DaneFirmyView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Overwrites both boxes on each call; jd is dereferenced directly, so it must not be null.
    /// </summary>
    public void SetDaneFirmy(JednostkaDane jd)
    {
        nipEdit.Text = jd.NIP;
        nazwaEdit.Text = jd.NazwaFirmy;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
        Root = new DevExpress.XtraLayout.LayoutControlGroup();
        emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
        nipEdit = new DevExpress.XtraEditors.TextEdit();
        layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
        nazwaEdit = new DevExpress.XtraEditors.TextEdit();
        layoutControl1.BeginInit();
        layoutControl1.SuspendLayout();
        Root.BeginInit();
        emptySpaceItem1.BeginInit();
        nipEdit.Properties.BeginInit();
        layoutControlItem1.BeginInit();
        layoutControlItem2.BeginInit();
        nazwaEdit.Properties.BeginInit();
        base.SuspendLayout();
        layoutControl1.Controls.Add(nipEdit);
        layoutControl1.Controls.Add(nazwaEdit);
        layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControl1.Location = new System.Drawing.Point(0, 0);
        layoutControl1.Name = "layoutControl1";
        layoutControl1.Root = Root;
        layoutControl1.Size = new System.Drawing.Size(599, 82);
        layoutControl1.TabIndex = 0;
        layoutControl1.Text = "layoutControl1";
        Root.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        Root.AppearanceItemCaption.Options.UseFont = true;
        Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, emptySpaceItem1 });
        Root.Name = "Root";
        Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
        Root.Size = new System.Drawing.Size(599, 82);
        Root.TextVisible = false;
        emptySpaceItem1.AllowHotTrack = false;
        emptySpaceItem1.Location = new System.Drawing.Point(452, 0);
        emptySpaceItem1.Name = "emptySpaceItem1";
        emptySpaceItem1.Size = new System.Drawing.Size(143, 38);
        emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
        nipEdit.Location = new System.Drawing.Point(99, 5);
        nipEdit.Name = "nipEdit";
        nipEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        nipEdit.Properties.Appearance.Options.UseFont = true;
        nipEdit.Properties.ReadOnly = true;
        nipEdit.Size = new System.Drawing.Size(352, 32);
        nipEdit.StyleController = layoutControl1;
        nipEdit.TabIndex = 4;
        layoutControlItem1.Control = nipEdit;
        layoutControlItem1.Location = new System.Drawing.Point(0, 0);
        layoutControlItem1.Name = "layoutControlItem1";
        layoutControlItem1.Size = new System.Drawing.Size(452, 38);
        layoutControlItem1.Text = "Numer NIP:";
        layoutControlItem1.TextSize = new System.Drawing.Size(78, 18);
        layoutControlItem2.Control = nazwaEdit;
        layoutControlItem2.Location = new System.Drawing.Point(0, 38);
        layoutControlItem2.Name = "layoutControlItem2";
        layoutControlItem2.Size = new System.Drawing.Size(595, 40);
        layoutControlItem2.Text = "Nazwa firmy:";
        layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
        layoutControlItem2.TextSize = new System.Drawing.Size(78, 18);
        nazwaEdit.Location = new System.Drawing.Point(99, 43);
        nazwaEdit.Name = "nazwaEdit";
        nazwaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998f);
        nazwaEdit.Properties.Appearance.Options.UseFont = true;
        nazwaEdit.Properties.ReadOnly = true;
        nazwaEdit.Size = new System.Drawing.Size(495, 32);
        nazwaEdit.StyleController = layoutControl1;
        nazwaEdit.TabIndex = 5;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.Controls.Add(layoutControl1);
        base.Name = "DaneFirmyView";
        base.Size = new System.Drawing.Size(599, 82);
        layoutControl1.EndInit();
        layoutControl1.ResumeLayout(false);
        Root.EndInit();
        emptySpaceItem1.EndInit();
        nipEdit.Properties.EndInit();
        layoutControlItem1.EndInit();
        layoutControlItem2.EndInit();
        nazwaEdit.Properties.EndInit();
        base.ResumeLayout(false);
    }
}
