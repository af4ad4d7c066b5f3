namespace BSOD_new
{
    partial class GłównyBSOD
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
            this.obrazekBSOD = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // obrazekBSOD
            // 
            this.obrazekBSOD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.obrazekBSOD.Location = new System.Drawing.Point(0, 0);
            this.obrazekBSOD.Name = "obrazekBSOD";
            this.obrazekBSOD.Size = new System.Drawing.Size(240, 320);
            this.obrazekBSOD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.obrazekBSOD.Click += new System.EventHandler(this.obrazekBSOD_Click);
            this.obrazekBSOD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.obrazekBSOD_MouseDown);
            // 
            // GłównyBSOD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.obrazekBSOD);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "GłównyBSOD";
            this.Text = "Blue Screen Of Death by Caltavel";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GłównyBSOD_MouseDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GłównyBSOD_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GłównyBSOD_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.PictureBox obrazekBSOD;
    }
}
