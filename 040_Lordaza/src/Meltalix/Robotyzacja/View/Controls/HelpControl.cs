/*
 * Provides a 25-pixel image button that opens a modal HelpDialog showing the current HelpTitle and
 * HelpMsg, both empty until a caller sets them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Meltalix.Robotyzacja.View.Dialogs;

namespace Meltalix.Robotyzacja.View.Controls;

public class HelpControl : XtraUserControl
{
    private IContainer components;

    private SimpleButton simpleButton1;

    public string HelpTitle { get; set; } = string.Empty;

    public string HelpMsg { get; set; } = string.Empty;

    public HelpControl()
    {
        InitializeComponent();
    }

    private void SimpleButton1_Click(object sender, EventArgs e)
    {
        // A new dialog is built on every click from the current property values, so changes made
        // after load show up on the next click.
        new HelpDialog(HelpTitle, HelpMsg).ShowDialog();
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpControl));
        this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
        base.SuspendLayout();
        this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
        this.simpleButton1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        this.simpleButton1.Location = new System.Drawing.Point(0, 0);
        this.simpleButton1.Name = "simpleButton1";
        this.simpleButton1.Size = new System.Drawing.Size(25, 25);
        this.simpleButton1.TabIndex = 0;
        this.simpleButton1.Click += new System.EventHandler(SimpleButton1_Click);
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.Controls.Add(this.simpleButton1);
        this.MaximumSize = new System.Drawing.Size(25, 25);
        base.Name = "HelpControl";
        base.Size = new System.Drawing.Size(25, 25);
        base.ResumeLayout(false);
    }
}
