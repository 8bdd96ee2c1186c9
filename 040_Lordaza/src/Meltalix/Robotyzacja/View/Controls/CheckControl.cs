/*
 * Shows a DevExpress check box beside a help button in one fixed-height row, and passes the
 * caption and checked state through the Title and Checked properties. Each toggle of the box is
 * re-raised as CheckedChange with the new state. When InfoId is set before the control loads, the
 * Load handler finds the matching entry in the shared InfoItems list and copies its title and
 * description into the help button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Meltalix.Robotyzacja.View.Dialogs;
using Meltalix.Robotyzacja.View.Events;

namespace Meltalix.Robotyzacja.View.Controls;

public class CheckControl : XtraUserControl
{
    private IContainer components;

    private LayoutControl layoutControl1;

    private LayoutControlGroup Root;

    private HelpControl helpControl1;

    private CheckEdit checkEdit;

    private LayoutControlItem layoutControlItem1;

    private LayoutControlItem layoutControlItem2;

    public string Title
    {
        get
        {
            return checkEdit.Text;
        }
        set
        {
            checkEdit.Text = value;
        }
    }

    /// <summary>
    /// Null leaves the help button with empty text; the value is read only in the Load handler, so
    /// later changes have no effect.
    /// </summary>
    public int? InfoId { get; set; }

    public bool Checked
    {
        get
        {
            return checkEdit.Checked;
        }
        set
        {
            checkEdit.Checked = value;
        }
    }

    public event CheckedChangeEventDelegate CheckedChange;

    public CheckControl()
    {
        InitializeComponent();
    }

    private void OnCheckedChange(CheckedChangeEvent e)
    {
        this.CheckedChange?.Invoke(e);
    }

    /// <summary>
    /// Reads the box's state after the change, so subscribers get the new value rather than the old
    /// one.
    /// </summary>
    private void CheckEdit_CheckedChanged(object sender, EventArgs e)
    {
        OnCheckedChange(new CheckedChangeEvent(checkEdit.Checked));
    }

    private void CheckControl_Load(object sender, EventArgs e)
    {
        // Without an id there is nothing to look up, and the help button keeps its empty defaults.
        if (!InfoId.HasValue)
        {
            return;
        }
        // If several entries share the id, the first one wins; if none matches, the help text
        // stays empty.
        Lordaza.Logic.Items.InfoItem infoItem = Lordaza.Logic.Vars.InfoItems.FirstOrDefault((Lordaza.Logic.Items.InfoItem a) => a.Id == InfoId.Value);
        if (infoItem != null)
        {
            helpControl1.HelpTitle = infoItem.Title;
            helpControl1.HelpMsg = infoItem.Description;
        }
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
        checkEdit = new DevExpress.XtraEditors.CheckEdit();
        Root = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        helpControl1 = new Meltalix.Robotyzacja.View.Controls.HelpControl();
        layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControl1.BeginInit();
        layoutControl1.SuspendLayout();
        checkEdit.Properties.BeginInit();
        Root.BeginInit();
        layoutControlItem1.BeginInit();
        layoutControlItem2.BeginInit();
        base.SuspendLayout();
        layoutControl1.AutoScroll = false;
        layoutControl1.Controls.Add(helpControl1);
        layoutControl1.Controls.Add(checkEdit);
        layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControl1.Location = new System.Drawing.Point(0, 0);
        layoutControl1.Name = "layoutControl1";
        layoutControl1.Root = Root;
        layoutControl1.Size = new System.Drawing.Size(350, 30);
        layoutControl1.TabIndex = 0;
        layoutControl1.Text = "layoutControl1";
        checkEdit.Location = new System.Drawing.Point(1, 4);
        checkEdit.Margin = new System.Windows.Forms.Padding(1);
        checkEdit.Name = "checkEdit";
        checkEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        checkEdit.Properties.Appearance.Options.UseFont = true;
        checkEdit.Properties.Caption = "------------";
        checkEdit.Size = new System.Drawing.Size(318, 22);
        checkEdit.StyleController = layoutControl1;
        checkEdit.TabIndex = 4;
        checkEdit.CheckedChanged += new System.EventHandler(CheckEdit_CheckedChanged);
        Root.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        Root.AppearanceItemCaption.Options.UseFont = true;
        Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2 });
        Root.Name = "Root";
        Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        Root.Size = new System.Drawing.Size(350, 34);
        Root.TextVisible = false;
        layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
        layoutControlItem1.Control = checkEdit;
        layoutControlItem1.Location = new System.Drawing.Point(0, 0);
        layoutControlItem1.MaxSize = new System.Drawing.Size(0, 28);
        layoutControlItem1.MinSize = new System.Drawing.Size(114, 28);
        layoutControlItem1.Name = "layoutControlItem1";
        layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
        layoutControlItem1.Size = new System.Drawing.Size(320, 34);
        layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem1.TextVisible = false;
        helpControl1.HelpMsg = "";
        helpControl1.HelpTitle = "";
        helpControl1.Location = new System.Drawing.Point(323, 3);
        helpControl1.MaximumSize = new System.Drawing.Size(25, 25);
        helpControl1.Name = "helpControl1";
        helpControl1.Size = new System.Drawing.Size(24, 25);
        helpControl1.TabIndex = 5;
        layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
        layoutControlItem2.Control = helpControl1;
        layoutControlItem2.Location = new System.Drawing.Point(320, 0);
        layoutControlItem2.Name = "layoutControlItem2";
        layoutControlItem2.Size = new System.Drawing.Size(30, 34);
        layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem2.TextVisible = false;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.Controls.Add(layoutControl1);
        base.Margin = new System.Windows.Forms.Padding(1);
        base.MaximumSize = new System.Drawing.Size(800, 30);
        base.MinimumSize = new System.Drawing.Size(350, 30);
        base.Name = "CheckControl";
        base.Size = new System.Drawing.Size(350, 30);
        base.Load += new System.EventHandler(CheckControl_Load);
        layoutControl1.EndInit();
        layoutControl1.ResumeLayout(false);
        checkEdit.Properties.EndInit();
        Root.EndInit();
        layoutControlItem1.EndInit();
        layoutControlItem2.EndInit();
        base.ResumeLayout(false);
    }
}
