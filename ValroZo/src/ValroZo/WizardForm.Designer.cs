using System.Drawing;
using System.Windows.Forms;
using ValvoLia;

namespace ValroZo
{
	partial class WizardForm
	{
		private DialogInterface.WizardPanelCamera wizardPanelCamera1;
		private DialogInterface.WizardPanelHomePos wizardPanelHomePos1;
		private DialogInterface.WizardPanelRecord wizardPanelRecord1;
		private GalraRo.VstButtonV04 BtnBack;
		private GalraRo.VstButtonV04 BtnNext;
		private GalraRo.VstButtonV04 BtnFinish;
		private GalraRo.VstButtonV04 BtnCancel;

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.wizardPanelCamera1 = new DialogInterface.WizardPanelCamera();
			this.wizardPanelHomePos1 = new DialogInterface.WizardPanelHomePos();
			this.wizardPanelRecord1 = new DialogInterface.WizardPanelRecord();
			this.BtnBack = new GalraRo.VstButtonV04();
			this.BtnNext = new GalraRo.VstButtonV04();
			this.BtnFinish = new GalraRo.VstButtonV04();
			this.BtnCancel = new GalraRo.VstButtonV04();
			this.SuspendLayout();
			// 
			// wizardPanelCamera1
			// 
			this.wizardPanelCamera1.BackColor = SkinColor.Bkg;
			this.wizardPanelCamera1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.wizardPanelCamera1.Location = new Point(6, 6);
			this.wizardPanelCamera1.Name = "wizardPanelCamera1";
			this.wizardPanelCamera1.Size = new Size(958, 619);
			this.wizardPanelCamera1.TabIndex = 0;
			this.wizardPanelCamera1.ButtonCamera += new GarneNix.SimpleEventHandler(this.wizardPanel_ButtonCamera);
			this.wizardPanelCamera1.ButtonConnectCamera += new System.EventHandler(this.wizardPanelCamera1_ButtonConnectCamera);
			// 
			// wizardPanelHomePos1
			// 
			this.wizardPanelHomePos1.BackColor = SkinColor.Bkg;
			this.wizardPanelHomePos1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.wizardPanelHomePos1.Location = new Point(6, 6);
			this.wizardPanelHomePos1.Name = "wizardPanelHomePos1";
			this.wizardPanelHomePos1.Size = new Size(958, 472);
			this.wizardPanelHomePos1.TabIndex = 1;
			this.wizardPanelHomePos1.ButtonCamera += new GarneNix.SimpleEventHandler(this.wizardPanel_ButtonCamera);
			// 
			// wizardPanelRecord1
			// 
			this.wizardPanelRecord1.BackColor = SkinColor.Bkg;
			this.wizardPanelRecord1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.wizardPanelRecord1.Location = new Point(6, 6);
			this.wizardPanelRecord1.Name = "wizardPanelRecord1";
			this.wizardPanelRecord1.Size = new Size(647, 438);
			this.wizardPanelRecord1.TabIndex = 2;
			// 
			// BtnBack
			// 
			this.BtnBack.BackColor = SkinColor.Bkg;
			this.BtnBack.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.BtnBack.ForeColor = SkinColor.Text;
			this.BtnBack.Location = new Point(574, 634);
			this.BtnBack.Name = "BtnBack";
			this.BtnBack.Size = new Size(93, 38);
			this.BtnBack.TabIndex = 3;
			this.BtnBack.Tag = "BTN_BACK";
			this.BtnBack.Text = "< Back";
			this.BtnBack.TextFont = new Font("Tahoma", 9.75F);
			this.BtnBack.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnBack_ButtonClick);
			// 
			// BtnNext
			// 
			this.BtnNext.BackColor = SkinColor.Bkg;
			this.BtnNext.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.BtnNext.ForeColor = SkinColor.Text;
			this.BtnNext.Location = new Point(673, 634);
			this.BtnNext.Name = "BtnNext";
			this.BtnNext.Size = new Size(93, 38);
			this.BtnNext.TabIndex = 4;
			this.BtnNext.Tag = "BTN_NEXT";
			this.BtnNext.Text = "Next >";
			this.BtnNext.TextFont = new Font("Tahoma", 9.75F);
			this.BtnNext.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnNext_ButtonClick);
			// 
			// BtnFinish
			// 
			this.BtnFinish.BackColor = SkinColor.Bkg;
			this.BtnFinish.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.BtnFinish.ForeColor = SkinColor.Text;
			this.BtnFinish.Location = new Point(772, 634);
			this.BtnFinish.Name = "BtnFinish";
			this.BtnFinish.Size = new Size(93, 38);
			this.BtnFinish.TabIndex = 5;
			this.BtnFinish.Tag = "BTN_FINISH";
			this.BtnFinish.Text = "Finish";
			this.BtnFinish.TextFont = new Font("Tahoma", 9.75F);
			this.BtnFinish.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnFinish_ButtonClick);
			// 
			// BtnCancel
			// 
			this.BtnCancel.BackColor = SkinColor.Bkg;
			this.BtnCancel.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.BtnCancel.ForeColor = SkinColor.Text;
			this.BtnCancel.Location = new Point(871, 634);
			this.BtnCancel.Name = "BtnCancel";
			this.BtnCancel.Size = new Size(93, 38);
			this.BtnCancel.TabIndex = 6;
			this.BtnCancel.Tag = "BTN_CANCEL";
			this.BtnCancel.Text = "Cancel";
			this.BtnCancel.TextFont = new Font("Tahoma", 9.75F);
			this.BtnCancel.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnCancel_ButtonClick);
			// 
			// WizardForm
			// 
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.BackColor = SkinColor.Bkg;
			this.ClientSize = new Size(970, 680);
			this.Controls.Add(this.wizardPanelCamera1);
			this.Controls.Add(this.wizardPanelHomePos1);
			this.Controls.Add(this.wizardPanelRecord1);
			this.Controls.Add(this.BtnBack);
			this.Controls.Add(this.BtnNext);
			this.Controls.Add(this.BtnFinish);
			this.Controls.Add(this.BtnCancel);
			this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WizardForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "WizardForm";
			this.Load += new System.EventHandler(this.WizardForm_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
