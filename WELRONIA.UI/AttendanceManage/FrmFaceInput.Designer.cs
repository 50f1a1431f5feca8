namespace WELRONIA.UI.AttendanceManage
{
    partial class FrmFaceInput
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
            this.pictureBoxCam = new System.Windows.Forms.PictureBox();
            this.labelState = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCam)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxCam
            // 
            this.pictureBoxCam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxCam.Location = new System.Drawing.Point(12, 12);
            this.pictureBoxCam.Name = "pictureBoxCam";
            this.pictureBoxCam.Size = new System.Drawing.Size(320, 240);
            this.pictureBoxCam.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxCam.TabIndex = 0;
            this.pictureBoxCam.TabStop = false;
            // 
            // labelState
            // 
            this.labelState.BackgroundStyle.Class = "";
            this.labelState.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelState.Location = new System.Drawing.Point(12, 262);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(320, 23);
            this.labelState.TabIndex = 1;
            this.labelState.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // FrmFaceInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 297);
            this.Controls.Add(this.labelState);
            this.Controls.Add(this.pictureBoxCam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFaceInput";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "人脸录入";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFaceInput_FormClosing);
            this.Load += new System.EventHandler(this.FrmFaceInput_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCam)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxCam;
        private DevComponents.DotNetBar.LabelX labelState;
    }
}
