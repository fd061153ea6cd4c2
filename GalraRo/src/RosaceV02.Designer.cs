namespace GalraRo
{
    partial class RosaceV02 : global::System.Windows.Forms.UserControl
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BtnUnzoom = new GalraRo.VstButtonV04();
            this.BtnZoom = new GalraRo.VstButtonV04();
            this.BtnLeft = new GalraRo.VstButtonV04();
            this.BtnDownRight = new GalraRo.VstButtonV04();
            this.BtnDownLeft = new GalraRo.VstButtonV04();
            this.BtnUpLeft = new GalraRo.VstButtonV04();
            this.BtnRight = new GalraRo.VstButtonV04();
            this.BtnDown = new GalraRo.VstButtonV04();
            this.BtnUpRight = new GalraRo.VstButtonV04();
            this.BtnUp = new GalraRo.VstButtonV04();
            this.SuspendLayout();
            // 
            // BtnUnzoom
            // 
            this.BtnUnzoom.BackColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(66)))), ((global::System.Int32)(((global::System.Byte)(66)))), ((global::System.Int32)(((global::System.Byte)(66)))));
            this.BtnUnzoom.Borderless = true;
            this.BtnUnzoom.CustomInt1 = 0;
            this.BtnUnzoom.CustomInt2 = 0;
            this.BtnUnzoom.CustomInt3 = 0;
            this.BtnUnzoom.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((global::System.Byte)(0)));
            this.BtnUnzoom.FontUseCustom = false;
            this.BtnUnzoom.ForeColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))));
            this.BtnUnzoom.Location = new global::System.Drawing.Point(23, 124);
            this.BtnUnzoom.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnUnzoom.Name = "BtnUnzoom";
            this.BtnUnzoom.Picture = global::GalraRo.Properties.Resources.magnify_minus;
            this.BtnUnzoom.PictureDisabled = global::GalraRo.Properties.Resources.magnify_minus2;
            this.BtnUnzoom.Size = new global::System.Drawing.Size(44, 38);
            this.BtnUnzoom.TabIndex = 16;
            this.BtnUnzoom.Tag = "";
            this.BtnUnzoom.Text = "Prev";
            this.BtnUnzoom.TextFont = new global::System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnUnzoom.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnUnzoom_ButtonClick);
            // 
            // BtnZoom
            // 
            this.BtnZoom.BackColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(66)))), ((global::System.Int32)(((global::System.Byte)(66)))), ((global::System.Int32)(((global::System.Byte)(66)))));
            this.BtnZoom.Borderless = true;
            this.BtnZoom.CustomInt1 = 0;
            this.BtnZoom.CustomInt2 = 0;
            this.BtnZoom.CustomInt3 = 0;
            this.BtnZoom.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((global::System.Byte)(0)));
            this.BtnZoom.FontUseCustom = false;
            this.BtnZoom.ForeColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))));
            this.BtnZoom.Location = new global::System.Drawing.Point(66, 124);
            this.BtnZoom.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnZoom.Name = "BtnZoom";
            this.BtnZoom.Picture = global::GalraRo.Properties.Resources.magnify_plus;
            this.BtnZoom.PictureDisabled = global::GalraRo.Properties.Resources.magnify_plus2;
            this.BtnZoom.Size = new global::System.Drawing.Size(44, 38);
            this.BtnZoom.TabIndex = 15;
            this.BtnZoom.Tag = "";
            this.BtnZoom.Text = "Prev";
            this.BtnZoom.TextFont = new global::System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnZoom.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnZoom_ButtonClick);
            // 
            // BtnLeft
            // 
            this.BtnLeft.BackColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(66)))), ((global::System.Int32)(((global::System.Byte)(66)))), ((global::System.Int32)(((global::System.Byte)(66)))));
            this.BtnLeft.Borderless = true;
            this.BtnLeft.CustomInt1 = 0;
            this.BtnLeft.CustomInt2 = 0;
            this.BtnLeft.CustomInt3 = 0;
            this.BtnLeft.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((global::System.Byte)(0)));
            this.BtnLeft.FontUseCustom = false;
            this.BtnLeft.ForeColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))));
            this.BtnLeft.Location = new global::System.Drawing.Point(6, 49);
            this.BtnLeft.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnLeft.Name = "BtnLeft";
            this.BtnLeft.Picture = global::GalraRo.Properties.Resources.rosace4;
            this.BtnLeft.PictureDisabled = global::GalraRo.Properties.Resources.rosace4b;
            this.BtnLeft.Size = new global::System.Drawing.Size(27, 27);
            this.BtnLeft.TabIndex = 10;
            this.BtnLeft.Tag = "";
            this.BtnLeft.Text = "Prev";
            this.BtnLeft.TextFont = new global::System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnLeft.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnLeft_ButtonClick);
            // 
            // BtnDownRight
            // 
            this.BtnDownRight.BackColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(66)))), ((global::System.Int32)(((global::System.Byte)(66)))), ((global::System.Int32)(((global::System.Byte)(66)))));
            this.BtnDownRight.Borderless = true;
            this.BtnDownRight.CustomInt1 = 0;
            this.BtnDownRight.CustomInt2 = 0;
            this.BtnDownRight.CustomInt3 = 0;
            this.BtnDownRight.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((global::System.Byte)(0)));
            this.BtnDownRight.FontUseCustom = false;
            this.BtnDownRight.ForeColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))));
            this.BtnDownRight.Location = new global::System.Drawing.Point(76, 76);
            this.BtnDownRight.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnDownRight.Name = "BtnDownRight";
            this.BtnDownRight.Picture = global::GalraRo.Properties.Resources.rosace8;
            this.BtnDownRight.PictureDisabled = global::GalraRo.Properties.Resources.rosace8b;
            this.BtnDownRight.Size = new global::System.Drawing.Size(26, 27);
            this.BtnDownRight.TabIndex = 14;
            this.BtnDownRight.Tag = "";
            this.BtnDownRight.Text = "Prev";
            this.BtnDownRight.TextFont = new global::System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnDownRight.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnDownRight_ButtonClick);
            // 
            // BtnDownLeft
            // 
            this.BtnDownLeft.BackColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(66)))), ((global::System.Int32)(((global::System.Byte)(66)))), ((global::System.Int32)(((global::System.Byte)(66)))));
            this.BtnDownLeft.Borderless = true;
            this.BtnDownLeft.CustomInt1 = 0;
            this.BtnDownLeft.CustomInt2 = 0;
            this.BtnDownLeft.CustomInt3 = 0;
            this.BtnDownLeft.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((global::System.Byte)(0)));
            this.BtnDownLeft.FontUseCustom = false;
            this.BtnDownLeft.ForeColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))));
            this.BtnDownLeft.Location = new global::System.Drawing.Point(22, 76);
            this.BtnDownLeft.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnDownLeft.Name = "BtnDownLeft";
            this.BtnDownLeft.Picture = global::GalraRo.Properties.Resources.rosace7;
            this.BtnDownLeft.PictureDisabled = global::GalraRo.Properties.Resources.rosace7b;
            this.BtnDownLeft.Size = new global::System.Drawing.Size(26, 27);
            this.BtnDownLeft.TabIndex = 13;
            this.BtnDownLeft.Tag = "";
            this.BtnDownLeft.Text = "Prev";
            this.BtnDownLeft.TextFont = new global::System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnDownLeft.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnDownLeft_ButtonClick);
            // 
            // BtnUpLeft
            // 
            this.BtnUpLeft.BackColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(66)))), ((global::System.Int32)(((global::System.Byte)(66)))), ((global::System.Int32)(((global::System.Byte)(66)))));
            this.BtnUpLeft.Borderless = true;
            this.BtnUpLeft.CustomInt1 = 0;
            this.BtnUpLeft.CustomInt2 = 0;
            this.BtnUpLeft.CustomInt3 = 0;
            this.BtnUpLeft.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((global::System.Byte)(0)));
            this.BtnUpLeft.FontUseCustom = false;
            this.BtnUpLeft.ForeColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))));
            this.BtnUpLeft.Location = new global::System.Drawing.Point(22, 23);
            this.BtnUpLeft.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnUpLeft.Name = "BtnUpLeft";
            this.BtnUpLeft.Picture = global::GalraRo.Properties.Resources.rosace6;
            this.BtnUpLeft.PictureDisabled = global::GalraRo.Properties.Resources.rosace6b;
            this.BtnUpLeft.Size = new global::System.Drawing.Size(26, 27);
            this.BtnUpLeft.TabIndex = 12;
            this.BtnUpLeft.Tag = "";
            this.BtnUpLeft.Text = "Prev";
            this.BtnUpLeft.TextFont = new global::System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnUpLeft.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnUpLeft_ButtonClick);
            // 
            // BtnRight
            // 
            this.BtnRight.BackColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(66)))), ((global::System.Int32)(((global::System.Byte)(66)))), ((global::System.Int32)(((global::System.Byte)(66)))));
            this.BtnRight.Borderless = true;
            this.BtnRight.CustomInt1 = 0;
            this.BtnRight.CustomInt2 = 0;
            this.BtnRight.CustomInt3 = 0;
            this.BtnRight.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((global::System.Byte)(0)));
            this.BtnRight.FontUseCustom = false;
            this.BtnRight.ForeColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))));
            this.BtnRight.Location = new global::System.Drawing.Point(92, 49);
            this.BtnRight.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnRight.Name = "BtnRight";
            this.BtnRight.Picture = global::GalraRo.Properties.Resources.rosace5;
            this.BtnRight.PictureDisabled = global::GalraRo.Properties.Resources.rosace5b;
            this.BtnRight.Size = new global::System.Drawing.Size(27, 27);
            this.BtnRight.TabIndex = 11;
            this.BtnRight.Tag = "";
            this.BtnRight.Text = "Prev";
            this.BtnRight.TextFont = new global::System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnRight.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnRight_ButtonClick);
            // 
            // BtnDown
            // 
            this.BtnDown.BackColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(66)))), ((global::System.Int32)(((global::System.Byte)(66)))), ((global::System.Int32)(((global::System.Byte)(66)))));
            this.BtnDown.Borderless = true;
            this.BtnDown.CustomInt1 = 0;
            this.BtnDown.CustomInt2 = 0;
            this.BtnDown.CustomInt3 = 0;
            this.BtnDown.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((global::System.Byte)(0)));
            this.BtnDown.FontUseCustom = false;
            this.BtnDown.ForeColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))));
            this.BtnDown.Location = new global::System.Drawing.Point(49, 93);
            this.BtnDown.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnDown.Name = "BtnDown";
            this.BtnDown.Picture = global::GalraRo.Properties.Resources.rosace3;
            this.BtnDown.PictureDisabled = global::GalraRo.Properties.Resources.rosace3b;
            this.BtnDown.Size = new global::System.Drawing.Size(27, 27);
            this.BtnDown.TabIndex = 9;
            this.BtnDown.Tag = "";
            this.BtnDown.Text = "Prev";
            this.BtnDown.TextFont = new global::System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnDown.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnDown_ButtonClick);
            // 
            // BtnUpRight
            // 
            this.BtnUpRight.BackColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(66)))), ((global::System.Int32)(((global::System.Byte)(66)))), ((global::System.Int32)(((global::System.Byte)(66)))));
            this.BtnUpRight.Borderless = true;
            this.BtnUpRight.CustomInt1 = 0;
            this.BtnUpRight.CustomInt2 = 0;
            this.BtnUpRight.CustomInt3 = 0;
            this.BtnUpRight.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((global::System.Byte)(0)));
            this.BtnUpRight.FontUseCustom = false;
            this.BtnUpRight.ForeColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))));
            this.BtnUpRight.Location = new global::System.Drawing.Point(76, 23);
            this.BtnUpRight.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnUpRight.Name = "BtnUpRight";
            this.BtnUpRight.Picture = global::GalraRo.Properties.Resources.rosace1;
            this.BtnUpRight.PictureDisabled = global::GalraRo.Properties.Resources.rosace1b;
            this.BtnUpRight.Size = new global::System.Drawing.Size(26, 27);
            this.BtnUpRight.TabIndex = 8;
            this.BtnUpRight.Tag = "";
            this.BtnUpRight.Text = "Prev";
            this.BtnUpRight.TextFont = new global::System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnUpRight.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnUpRight_ButtonClick);
            // 
            // BtnUp
            // 
            this.BtnUp.BackColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(66)))), ((global::System.Int32)(((global::System.Byte)(66)))), ((global::System.Int32)(((global::System.Byte)(66)))));
            this.BtnUp.Borderless = true;
            this.BtnUp.CustomInt1 = 0;
            this.BtnUp.CustomInt2 = 0;
            this.BtnUp.CustomInt3 = 0;
            this.BtnUp.Font = new global::System.Drawing.Font("Segoe UI Semibold", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((global::System.Byte)(0)));
            this.BtnUp.FontUseCustom = false;
            this.BtnUp.ForeColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))), ((global::System.Int32)(((global::System.Byte)(224)))));
            this.BtnUp.Location = new global::System.Drawing.Point(49, 9);
            this.BtnUp.Margin = new global::System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnUp.Name = "BtnUp";
            this.BtnUp.Picture = global::GalraRo.Properties.Resources.rosace2;
            this.BtnUp.PictureDisabled = global::GalraRo.Properties.Resources.rosace2b;
            this.BtnUp.Size = new global::System.Drawing.Size(27, 27);
            this.BtnUp.TabIndex = 7;
            this.BtnUp.Tag = "";
            this.BtnUp.Text = "Prev";
            this.BtnUp.TextFont = new global::System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnUp.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnUp_ButtonClick);
            // 
            // RosaceV02
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(66)))), ((global::System.Int32)(((global::System.Byte)(66)))), ((global::System.Int32)(((global::System.Byte)(66)))));
            this.Controls.Add(this.BtnUnzoom);
            this.Controls.Add(this.BtnZoom);
            this.Controls.Add(this.BtnLeft);
            this.Controls.Add(this.BtnDownRight);
            this.Controls.Add(this.BtnDownLeft);
            this.Controls.Add(this.BtnUpLeft);
            this.Controls.Add(this.BtnRight);
            this.Controls.Add(this.BtnDown);
            this.Controls.Add(this.BtnUpRight);
            this.Controls.Add(this.BtnUp);
            this.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular);
            this.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RosaceV02";
            this.Size = new global::System.Drawing.Size(128, 176);
            this.Load += new global::System.EventHandler(this.RosaceV02_Load);
            this.EnabledChanged += new global::System.EventHandler(this.RosaceV02_EnabledChanged);
            this.ResumeLayout(false);
        }

        private VstButtonV04 BtnUp;
        private VstButtonV04 BtnUpRight;
        private VstButtonV04 BtnDown;
        private VstButtonV04 BtnLeft;
        private VstButtonV04 BtnRight;
        private VstButtonV04 BtnUpLeft;
        private VstButtonV04 BtnDownLeft;
        private VstButtonV04 BtnDownRight;
        private VstButtonV04 BtnZoom;
        private VstButtonV04 BtnUnzoom;

        private global::System.ComponentModel.IContainer components;
    }
}
