/*
 * Shows the program name in a small window titled with Lang.About, which the options menu opens.
 */
using System;
using System.Windows.Forms;

namespace options
{
	/// <summary>
	/// Okno "O programie": nazwa programu pod tytułem Lang.About.
	/// </summary>
	public class info : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label nazwa;

		public info()
		{
			InitializeComponent();
			this.Text = Lang.About;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.nazwa = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// nazwa
			// 
			this.nazwa.Location = new System.Drawing.Point(4, 16);
			this.nazwa.Name = "nazwa";
			this.nazwa.Size = new System.Drawing.Size(235, 44);
			this.nazwa.Text = "Blue Screen Of Death by Caltavel";
			// 
			// info
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(320, 186);
			this.Controls.Add(this.nazwa);
			this.Name = "info";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
