/*
 * A configuration view that shows a scheduler control together with one "send sales registers"
 * checkbox and a log button. LoadData prepares the scheduler with the current context and reads
 * the checkbox from the stored configuration. SaveData writes both back, and the button opens a
 * log dialog for the scheduler's task.
 */
using Common.Core.Attributes;
using Common.Core.View.Dialogs;
using Common.Enums;
using Common.Types;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Meltalix.DB;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Common.Core.View.Configuration.Controls
{
	[Configuration("RepozytoriumSynchroConfigView", false, 0, 105, false, new ProgramView[] { ProgramView.Biuro })]
	public class RepositorySynchroConfigViewcs : BaseConfigControl
	{
		private IContainer components;
		private LayoutControl layoutControl2;
		private LayoutControlGroup Root;
		private Common.Core.View.Controls.SchedulerControl schedulerControl1;
		private LayoutControlItem layoutControlItem1;
		private EmptySpaceItem emptySpaceItem1;
		private EmptySpaceItem emptySpaceItem2;
		private GroupControl groupControl1;
		private LayoutControl layoutControl3;
		private SimpleButton simpleButton1;
		private LayoutControlGroup layoutControlGroup1;
		private LayoutControlItem layoutControlItem3;
		private EmptySpaceItem emptySpaceItem3;
		private EmptySpaceItem emptySpaceItem4;
		private LayoutControlItem layoutControlItem2;
		private CheckEdit sendSprzedazCheck;
		private LayoutControlItem layoutControlItem4;

		public RepositorySynchroConfigViewcs()
		{
			InitializeComponent();
		}
		public override void LoadData()
		{
			base.LoadData();
			schedulerControl1.Init(context);
			sendSprzedazCheck.Checked = ConfiguractionWrapper.GetConfigValue<bool>(KonfiguracjaField.Repository_WysylajRejestrySprzedazy, context.DbSession, false);
		}

		protected override void SaveData()
		{
			base.SaveData();
			// The scheduler is saved here because InitializeComponent sets ShowSaveButton to
			// false, which leaves it without a save button of its own.
			schedulerControl1.Save(true);
			// SaveData writes this key and LoadData reads the same key, so the checkbox value is
			// kept between sessions.
			ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.Repository_WysylajRejestrySprzedazy, sendSprzedazCheck.Checked, context.DbSession);
		}

		private void SimpleButton1_Click(object sender, EventArgs e)
		{
			// TaskName and ServiceFriendlyName come from InitializeComponent, so the dialog shows
			// logs for the RepositorySynchro task.
			ShowLogsDialog showLogsDialog = new ShowLogsDialog(isWorker: true, schedulerControl1.TaskName, schedulerControl1.ServiceFriendlyName);
			showLogsDialog.ShowDialog();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Equal MinSize and MaxSize with Custom constraints fix the scheduler and options items at
		// 646 wide, so the empty space items take up any extra room.
		private void InitializeComponent()
		{
			layoutControl2 = new LayoutControl();
			groupControl1 = new GroupControl();
			layoutControl3 = new LayoutControl();
			sendSprzedazCheck = new CheckEdit();
			simpleButton1 = new SimpleButton();
			layoutControlGroup1 = new LayoutControlGroup();
			layoutControlItem3 = new LayoutControlItem();
			emptySpaceItem3 = new EmptySpaceItem();
			emptySpaceItem4 = new EmptySpaceItem();
			layoutControlItem4 = new LayoutControlItem();
			schedulerControl1 = new Common.Core.View.Controls.SchedulerControl();
			Root = new LayoutControlGroup();
			layoutControlItem1 = new LayoutControlItem();
			emptySpaceItem1 = new EmptySpaceItem();
			emptySpaceItem2 = new EmptySpaceItem();
			layoutControlItem2 = new LayoutControlItem();
			((ISupportInitialize)m_ErrorProvider).BeginInit();
			((ISupportInitialize)panelControl1).BeginInit();
			panelControl1.SuspendLayout();
			((ISupportInitialize)layoutControl2).BeginInit();
			layoutControl2.SuspendLayout();
			((ISupportInitialize)groupControl1).BeginInit();
			groupControl1.SuspendLayout();
			((ISupportInitialize)layoutControl3).BeginInit();
			layoutControl3.SuspendLayout();
			((ISupportInitialize)sendSprzedazCheck.Properties).BeginInit();
			((ISupportInitialize)layoutControlGroup1).BeginInit();
			((ISupportInitialize)layoutControlItem3).BeginInit();
			((ISupportInitialize)emptySpaceItem3).BeginInit();
			((ISupportInitialize)emptySpaceItem4).BeginInit();
			((ISupportInitialize)layoutControlItem4).BeginInit();
			((ISupportInitialize)Root).BeginInit();
			((ISupportInitialize)layoutControlItem1).BeginInit();
			((ISupportInitialize)emptySpaceItem1).BeginInit();
			((ISupportInitialize)emptySpaceItem2).BeginInit();
			((ISupportInitialize)layoutControlItem2).BeginInit();
			SuspendLayout();
			// 
			// panelControl1
			// 
			panelControl1.Controls.Add(layoutControl2);
			panelControl1.Size = new Size(714, 525);
			// 
			// layoutControl2
			// 
			layoutControl2.Controls.Add(groupControl1);
			layoutControl2.Controls.Add(schedulerControl1);
			layoutControl2.Dock = DockStyle.Fill;
			layoutControl2.Location = new Point(0, 0);
			layoutControl2.Name = "layoutControl2";
			layoutControl2.Root = Root;
			layoutControl2.Size = new Size(714, 525);
			layoutControl2.TabIndex = 0;
			layoutControl2.Text = "layoutControl2";
			// 
			// groupControl1
			// 
			groupControl1.AppearanceCaption.Font = new Font("Nunito SemiBold", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
			groupControl1.AppearanceCaption.Image = Common.Core.View.Properties.Resources._12;
			groupControl1.AppearanceCaption.Options.UseFont = true;
			groupControl1.AppearanceCaption.Options.UseImage = true;
			groupControl1.CaptionImageOptions.Image = Common.Core.View.Properties.Resources._12;
			groupControl1.Controls.Add(layoutControl3);
			groupControl1.Location = new Point(16, 335);
			groupControl1.Name = "groupControl1";
			groupControl1.Size = new Size(640, 125);
			groupControl1.TabIndex = 8;
			groupControl1.Text = "Opcje";
			// 
			// layoutControl3
			// 
			layoutControl3.AutoScroll = false;
			layoutControl3.Controls.Add(sendSprzedazCheck);
			layoutControl3.Controls.Add(simpleButton1);
			layoutControl3.Dock = DockStyle.Fill;
			layoutControl3.Location = new Point(2, 29);
			layoutControl3.Name = "layoutControl3";
			layoutControl3.Root = layoutControlGroup1;
			layoutControl3.Size = new Size(636, 94);
			layoutControl3.TabIndex = 7;
			layoutControl3.Text = "layoutControl3";
			// 
			// sendSprzedazCheck
			// 
			sendSprzedazCheck.Location = new Point(10, 10);
			sendSprzedazCheck.Name = "sendSprzedazCheck";
			sendSprzedazCheck.Properties.Appearance.Font = new Font("Nunito", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			sendSprzedazCheck.Properties.Appearance.Options.UseFont = true;
			sendSprzedazCheck.Properties.Caption = "Wysyłaj rejestry sprzedaży";
			sendSprzedazCheck.Size = new Size(616, 24);
			sendSprzedazCheck.StyleController = layoutControl3;
			sendSprzedazCheck.TabIndex = 6;
			// 
			// simpleButton1
			// 
			simpleButton1.Appearance.Font = new Font("Nunito SemiBold", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
			simpleButton1.Appearance.Options.UseFont = true;
			simpleButton1.ImageOptions.Image = Common.Core.View.Properties.Resources.SYSTEM_PanelOCR_pokaz_logi;
			simpleButton1.Location = new Point(234, 40);
			simpleButton1.Name = "simpleButton1";
			simpleButton1.Size = new Size(162, 38);
			simpleButton1.StyleController = layoutControl3;
			simpleButton1.TabIndex = 5;
			simpleButton1.Text = "Pokaż logi";
			simpleButton1.Click += new EventHandler(SimpleButton1_Click);
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.AppearanceItemCaption.Font = new Font("Nunito SemiBold", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
			layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
			layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem3, emptySpaceItem3, emptySpaceItem4, layoutControlItem4 });
			layoutControlGroup1.Name = "Root";
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
			layoutControlGroup1.Size = new Size(636, 94);
			layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			layoutControlItem3.Control = simpleButton1;
			layoutControlItem3.Location = new Point(224, 30);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Size = new Size(168, 50);
			layoutControlItem3.TextSize = new Size(0, 0);
			layoutControlItem3.TextVisible = false;
			// 
			// emptySpaceItem3
			// 
			emptySpaceItem3.AllowHotTrack = false;
			emptySpaceItem3.Location = new Point(0, 30);
			emptySpaceItem3.Name = "emptySpaceItem3";
			emptySpaceItem3.Size = new Size(224, 50);
			emptySpaceItem3.TextSize = new Size(0, 0);
			// 
			// emptySpaceItem4
			// 
			emptySpaceItem4.AllowHotTrack = false;
			emptySpaceItem4.Location = new Point(392, 30);
			emptySpaceItem4.Name = "emptySpaceItem4";
			emptySpaceItem4.Size = new Size(230, 50);
			emptySpaceItem4.TextSize = new Size(0, 0);
			// 
			// layoutControlItem4
			// 
			layoutControlItem4.Control = sendSprzedazCheck;
			layoutControlItem4.Location = new Point(0, 0);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.Size = new Size(622, 30);
			layoutControlItem4.TextSize = new Size(0, 0);
			layoutControlItem4.TextVisible = false;
			// 
			// schedulerControl1
			// 
			schedulerControl1.AccessibleName = "Common.Repository";
			schedulerControl1.Assembly = "Common.Repository";
			schedulerControl1.ClassName = "Common.Repository.RepositoryAutoSenderWorker";
			schedulerControl1.Location = new Point(16, 16);
			schedulerControl1.Name = "schedulerControl1";
			schedulerControl1.ServiceFriendlyName = "Repozytorium";
			schedulerControl1.ShowSaveButton = false;
			schedulerControl1.Size = new Size(640, 313);
			schedulerControl1.TabIndex = 4;
			schedulerControl1.TaskInstall = false;
			schedulerControl1.TaskName = "RepositorySynchro";
			schedulerControl1.UserPassVisible = true;
			// 
			// Root
			// 
			Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, emptySpaceItem1, emptySpaceItem2, layoutControlItem2 });
			Root.Name = "Root";
			Root.Size = new Size(714, 525);
			Root.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.Control = schedulerControl1;
			layoutControlItem1.Location = new Point(0, 0);
			layoutControlItem1.MaxSize = new Size(646, 319);
			layoutControlItem1.MinSize = new Size(646, 319);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new Size(646, 319);
			layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem1.TextSize = new Size(0, 0);
			layoutControlItem1.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.Location = new Point(646, 0);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new Size(42, 450);
			emptySpaceItem1.TextSize = new Size(0, 0);
			// 
			// emptySpaceItem2
			// 
			emptySpaceItem2.AllowHotTrack = false;
			emptySpaceItem2.Location = new Point(0, 450);
			emptySpaceItem2.Name = "emptySpaceItem2";
			emptySpaceItem2.Size = new Size(688, 49);
			emptySpaceItem2.TextSize = new Size(0, 0);
			// 
			// layoutControlItem2
			// 
			layoutControlItem2.Control = groupControl1;
			layoutControlItem2.Location = new Point(0, 319);
			layoutControlItem2.MaxSize = new Size(646, 131);
			layoutControlItem2.MinSize = new Size(646, 131);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Size = new Size(646, 131);
			layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem2.TextSize = new Size(0, 0);
			layoutControlItem2.TextVisible = false;
			// 
			// RepositorySynchroConfigViewcs
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Name = "RepositorySynchroConfigViewcs";
			Size = new Size(810, 559);
			((ISupportInitialize)m_ErrorProvider).EndInit();
			((ISupportInitialize)panelControl1).EndInit();
			panelControl1.ResumeLayout(false);
			((ISupportInitialize)layoutControl2).EndInit();
			layoutControl2.ResumeLayout(false);
			((ISupportInitialize)groupControl1).EndInit();
			groupControl1.ResumeLayout(false);
			((ISupportInitialize)layoutControl3).EndInit();
			layoutControl3.ResumeLayout(false);
			((ISupportInitialize)sendSprzedazCheck.Properties).EndInit();
			((ISupportInitialize)layoutControlGroup1).EndInit();
			((ISupportInitialize)layoutControlItem3).EndInit();
			((ISupportInitialize)emptySpaceItem3).EndInit();
			((ISupportInitialize)emptySpaceItem4).EndInit();
			((ISupportInitialize)layoutControlItem4).EndInit();
			((ISupportInitialize)Root).EndInit();
			((ISupportInitialize)layoutControlItem1).EndInit();
			((ISupportInitialize)emptySpaceItem1).EndInit();
			((ISupportInitialize)emptySpaceItem2).EndInit();
			((ISupportInitialize)layoutControlItem2).EndInit();
			ResumeLayout(false);
		}
	}
}
