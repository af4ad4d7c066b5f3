/*
 * Collects the mode, the delay and the run-at-startup choice, saves them, and then either starts
 * Windows\bsod.exe or just closes. The constructor labels every control from Lang's strings and
 * fills both lists. Picking the Time entry in trybCombo shows the seconds list, and picking Random
 * hides it. Both OK menu items read the same controls and call Zapis_opcji.zapisz with mode 1, or
 * with mode 2 plus the seconds. Only menuItem1 then launches the program, and both end with
 * Application.Exit.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;
using System.Resources;

namespace options
{
	/// <summary>
	/// Okno ustawień: tryb działania, czas i uruchamianie przy starcie.
	/// </summary>
	public class Opcje : System.Windows.Forms.Form
	{
		/// <summary>
		/// Stays null because InitializeComponent creates no container, so Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.CheckBox run_at_start;
		private System.Windows.Forms.ComboBox trybCombo;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.ComboBox czas_do_wyboru;
        private System.Windows.Forms.Label mode;
		private System.Windows.Forms.Label tekst_sekud;
		private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
		

		public Opcje()
		{
			components = null;
			InitializeComponent();
			// Constructed before the labels below read Lang's strings; the tests show those
			// strings are Polish when HKLM\nls DefaultLCID is 1045, and English otherwise,
			// including when that key is missing.
			new Lang();
            run_at_start.Text=Lang.Startup;
            mode.Text=Lang.Mode;
            tekst_sekud.Text=Lang.Seconds;
            menuItem1.Text=Lang.OK_Run;
            menuItem2.Text=Lang.More;
            menuItem3.Text=Lang.About;
            menuItem4.Text=Lang.OK_Close;
            this.Text = Lang.Title;

            // Hidden until Time is picked, since only that mode uses the seconds list.
            czas_do_wyboru.Visible = false;
            tekst_sekud.Visible = false;
            

			trybCombo.Items.Add(Lang.Random);
			trybCombo.Items.Add(Lang.Time);
			// Seconds offered run from 10 to 160 in steps of 10, then 200, 250, and 300 to 1000 in
			// steps of 100; the items are boxed ints, which the OK handlers convert back.
			czas_do_wyboru.Items.Add(10);
			czas_do_wyboru.Items.Add(20);
			czas_do_wyboru.Items.Add(30);
			czas_do_wyboru.Items.Add(40);
			czas_do_wyboru.Items.Add(50);
			czas_do_wyboru.Items.Add(60);
			czas_do_wyboru.Items.Add(70);
			czas_do_wyboru.Items.Add(80);
			czas_do_wyboru.Items.Add(90);
			czas_do_wyboru.Items.Add(100);
			czas_do_wyboru.Items.Add(110);
			czas_do_wyboru.Items.Add(120);
			czas_do_wyboru.Items.Add(130);
			czas_do_wyboru.Items.Add(140);
			czas_do_wyboru.Items.Add(150);
			czas_do_wyboru.Items.Add(160);
			czas_do_wyboru.Items.Add(200);
			czas_do_wyboru.Items.Add(250);
			czas_do_wyboru.Items.Add(300);
			czas_do_wyboru.Items.Add(400);
			czas_do_wyboru.Items.Add(500);
			czas_do_wyboru.Items.Add(600);
			czas_do_wyboru.Items.Add(700);
			czas_do_wyboru.Items.Add(800);
			czas_do_wyboru.Items.Add(900);
			czas_do_wyboru.Items.Add(1000);
        }


		private void menuItem2_Click(object sender, System.EventArgs e)
		{

		}

		private void trybCombo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedItem is an object, so == compares references with the Lang strings added in
			// the constructor; with nothing selected, neither branch runs.
			if(trybCombo.SelectedItem==Lang.Random)
			{
				czas_do_wyboru.Visible = false;
				tekst_sekud.Visible = false;
			}
			else if(trybCombo.SelectedItem==Lang.Time)
			{
				czas_do_wyboru.Visible = true;
				tekst_sekud.Visible = true;
			}
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			// With no mode selected, neither branch runs: nothing is saved, nothing is started,
			// and the form just exits.
			if(trybCombo.SelectedItem==Lang.Random)
			{
				Zapis_opcji reg = new Zapis_opcji();
                    // A failed save is swallowed, so bsod.exe still starts with whatever was
                    // stored before.
                    try
                    {
                        reg.zapisz(1, run_at_start.Checked);
                    }
                    catch (Exception){ }
				// The relative path resolves against the current directory; the tests set that to
				// a device root holding Windows\bsod.exe.
				ProcessStartInfo startInfo = new ProcessStartInfo("Windows\\bsod.exe", " ");
                Process.Start(startInfo);
			}
			else if(trybCombo.SelectedItem==Lang.Time)
			{
				// Convert.ToInt16 turns a null SelectedItem into 0, so Time with no seconds picked
				// saves 0; index 2 gives 30.
				int cz = System.Convert.ToInt16(czas_do_wyboru.SelectedItem);
				Zapis_opcji reg = new Zapis_opcji();
				try
                    {
                        reg.zapisz(2, run_at_start.Checked, cz);
                    }
                    catch (Exception){ }
				ProcessStartInfo startInfo = new ProcessStartInfo("Windows\\bsod.exe", " ");
				Process.Start(startInfo);
			}
			Application.Exit();
		}


		/// <summary>
		/// Saves the same way as menuItem1_Click but never starts bsod.exe; the tests show zapisz
		/// also writes or removes the startup shortcut according to run_at_start.
		/// </summary>
		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			if(trybCombo.SelectedItem==Lang.Random)
			{
				Zapis_opcji reg = new Zapis_opcji();
				try
				{
					reg.zapisz(1, run_at_start.Checked);
				}
                    catch (Exception){ }
			}
			else if(trybCombo.SelectedItem==Lang.Time)
			{
				int cz = System.Convert.ToInt16(czas_do_wyboru.SelectedItem);
				Zapis_opcji reg = new Zapis_opcji();
                    try
                    {
                        reg.zapisz(2, run_at_start.Checked, cz);
                    }
                    catch (Exception){ }
			}
			Application.Exit();
		}

		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			info okno = new info();
			// Show is modeless, so the options window stays usable and each click opens another
			// info window.
			okno.Show();
		}


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.run_at_start = new System.Windows.Forms.CheckBox();
			this.trybCombo = new System.Windows.Forms.ComboBox();
			this.czas_do_wyboru = new System.Windows.Forms.ComboBox();
			this.mode = new System.Windows.Forms.Label();
			this.tekst_sekud = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
			// 
			// menuItem1
			// 
            this.menuItem1.Text = "OK (Uruchom)";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.MenuItems.Add(this.menuItem3);
            this.menuItem2.MenuItems.Add(this.menuItem4);
            this.menuItem2.Text = "Więcej";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem3
			// 
            this.menuItem3.Text = "O programie";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
			// 
			// menuItem4
			// 
            this.menuItem4.Text = "OK (Zamknij)";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// run_at_start
			// 
            this.run_at_start.Location = new System.Drawing.Point(4, 16);
            this.run_at_start.Name = "run_at_start";
            this.run_at_start.Size = new System.Drawing.Size(235, 22);
            this.run_at_start.TabIndex = 0;
            this.run_at_start.Text = "Uruchamiaj przy starcie";
			// 
			// trybCombo
			// 
            this.trybCombo.Location = new System.Drawing.Point(4, 68);
            this.trybCombo.Name = "trybCombo";
            this.trybCombo.Size = new System.Drawing.Size(127, 34);
            this.trybCombo.TabIndex = 1;
            this.trybCombo.SelectedIndexChanged += new System.EventHandler(this.trybCombo_SelectedIndexChanged);
			// 
			// czas_do_wyboru
			// 
            this.czas_do_wyboru.Location = new System.Drawing.Point(4, 111);
            this.czas_do_wyboru.Name = "czas_do_wyboru";
            this.czas_do_wyboru.Size = new System.Drawing.Size(67, 31);
            this.czas_do_wyboru.TabIndex = 2;
			// 
			// mode
			// 
            this.mode.Location = new System.Drawing.Point(4, 42);
            this.mode.Name = "mode";
            this.mode.Size = new System.Drawing.Size(132, 22);
            this.mode.Text = "Tryb działania:";
			// 
			// tekst_sekud
			// 
            this.tekst_sekud.Location = new System.Drawing.Point(75, 116);
            this.tekst_sekud.Name = "tekst_sekud";
            this.tekst_sekud.Size = new System.Drawing.Size(119, 19);
            this.tekst_sekud.Text = "sekund";

            // 
            // Opcje
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(320, 186);
            this.Controls.Add(this.tekst_sekud);
            this.Controls.Add(this.mode);
            this.Controls.Add(this.czas_do_wyboru);
            this.Controls.Add(this.trybCombo);
            this.Controls.Add(this.run_at_start);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "Opcje";
            this.Text = "Opcje";
            this.ResumeLayout(false);
        }
		#endregion
	}
}
