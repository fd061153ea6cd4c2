namespace GalraRo
{
    partial class MsgBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureExclamation = new System.Windows.Forms.PictureBox();
            this.pictureQuestion = new System.Windows.Forms.PictureBox();
            this.pictureInformation = new System.Windows.Forms.PictureBox();
            this.pictureError = new System.Windows.Forms.PictureBox();
            this.labelDesc = new System.Windows.Forms.Label();
            this.BtnNo = new GalraRo.VstButtonV04();
            this.BtnYes = new GalraRo.VstButtonV04();
            this.BtnOk = new GalraRo.VstButtonV04();
            ((System.ComponentModel.ISupportInitialize)(this.pictureExclamation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureQuestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureError)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureExclamation
            // 
            this.pictureExclamation.Image = global::GalraRo.Properties.Resources.alert2;
            this.pictureExclamation.Location = new System.Drawing.Point(10, 36);
            this.pictureExclamation.Name = "pictureExclamation";
            this.pictureExclamation.Size = new System.Drawing.Size(44, 41);
            this.pictureExclamation.TabIndex = 4;
            this.pictureExclamation.TabStop = false;
            // 
            // pictureQuestion
            // 
            this.pictureQuestion.Image = global::GalraRo.Properties.Resources.alert4;
            this.pictureQuestion.Location = new System.Drawing.Point(10, 9);
            this.pictureQuestion.Name = "pictureQuestion";
            this.pictureQuestion.Size = new System.Drawing.Size(44, 41);
            this.pictureQuestion.TabIndex = 3;
            this.pictureQuestion.TabStop = false;
            // 
            // pictureInformation
            // 
            this.pictureInformation.Image = global::GalraRo.Properties.Resources.alert3;
            this.pictureInformation.Location = new System.Drawing.Point(10, 47);
            this.pictureInformation.Name = "pictureInformation";
            this.pictureInformation.Size = new System.Drawing.Size(44, 41);
            this.pictureInformation.TabIndex = 5;
            this.pictureInformation.TabStop = false;
            // 
            // pictureError
            // 
            this.pictureError.Image = global::GalraRo.Properties.Resources.alert1;
            this.pictureError.Location = new System.Drawing.Point(10, 68);
            this.pictureError.Name = "pictureError";
            this.pictureError.Size = new System.Drawing.Size(44, 41);
            this.pictureError.TabIndex = 6;
            this.pictureError.TabStop = false;
            // 
            // labelDesc
            // 
            this.labelDesc.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDesc.ForeColor = System.Drawing.Color.White;
            this.labelDesc.Location = new System.Drawing.Point(72, 15);
            this.labelDesc.Name = "labelDesc";
            this.labelDesc.Size = new System.Drawing.Size(320, 50);
            this.labelDesc.TabIndex = 7;
            this.labelDesc.Text = "The specified module is not a good module.";
            // 
            // BtnNo
            // 
            this.BtnNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnNo.CustomInt1 = 0;
            this.BtnNo.CustomInt2 = 0;
            this.BtnNo.CustomInt3 = 0;
            this.BtnNo.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnNo.FontUseCustom = false;
            this.BtnNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnNo.Location = new System.Drawing.Point(232, 65);
            this.BtnNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnNo.Name = "BtnNo";
            this.BtnNo.Size = new System.Drawing.Size(90, 38);
            this.BtnNo.TabIndex = 25;
            this.BtnNo.Tag = "BTN_NO";
            this.BtnNo.Text = "No";
            this.BtnNo.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnNo.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnNo_ButtonClick);
            // 
            // BtnYes
            // 
            this.BtnYes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnYes.CustomInt1 = 0;
            this.BtnYes.CustomInt2 = 0;
            this.BtnYes.CustomInt3 = 0;
            this.BtnYes.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnYes.FontUseCustom = false;
            this.BtnYes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnYes.Location = new System.Drawing.Point(99, 65);
            this.BtnYes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnYes.Name = "BtnYes";
            this.BtnYes.Size = new System.Drawing.Size(90, 38);
            this.BtnYes.TabIndex = 24;
            this.BtnYes.Tag = "BTN_YES";
            this.BtnYes.Text = "Yes";
            this.BtnYes.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnYes.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnYes_ButtonClick);
            // 
            // BtnOk
            // 
            this.BtnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnOk.CustomInt1 = 0;
            this.BtnOk.CustomInt2 = 0;
            this.BtnOk.CustomInt3 = 0;
            this.BtnOk.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnOk.FontUseCustom = false;
            this.BtnOk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnOk.Location = new System.Drawing.Point(166, 65);
            this.BtnOk.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(90, 38);
            this.BtnOk.TabIndex = 23;
            this.BtnOk.Tag = "BTN_OK";
            this.BtnOk.Text = "OK";
            this.BtnOk.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnOk.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnOk_ButtonClick);
            // 
            // MsgBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.ClientSize = new System.Drawing.Size(405, 109);
            this.Controls.Add(this.BtnNo);
            this.Controls.Add(this.BtnYes);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.pictureError);
            this.Controls.Add(this.pictureInformation);
            this.Controls.Add(this.pictureExclamation);
            this.Controls.Add(this.pictureQuestion);
            this.Controls.Add(this.labelDesc);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MsgBox";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VideoWave OneTrack";
            this.Load += new System.EventHandler(this.MsgBox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureExclamation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureQuestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureError)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureQuestion;
        private System.Windows.Forms.PictureBox pictureExclamation;
        private System.Windows.Forms.PictureBox pictureInformation;
        private System.Windows.Forms.PictureBox pictureError;
        private System.Windows.Forms.Label labelDesc;
        private VstButtonV04 BtnOk;
        private VstButtonV04 BtnYes;
        private VstButtonV04 BtnNo;
    }
}
