/*
 * Shows the details of frmMain's current race: its name as a red heading and labelled rows taken
 * from the info, moreinfo, poles and results tables. UpdateForm rebuilds all of it from
 * frmMain.nCircuitNr, and Load calls it once. UpdateForm is public so it can run again whenever
 * that number changes. The Results menu opens a results dialog and hands it both the main form and
 * this form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace F1
{
	/// <summary>
	/// Shows the details of race frmMain.nCircuitNr.
	/// </summary>
	public class raceinfo : System.Windows.Forms.Form
	{
		public  main           frmMain;

		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;

		public raceinfo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			frmMain.ShowAbout(frmMain);
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			results frmResults = new results();
			frmResults.frmMain = frmMain;
			frmResults.frmRaceInfo = this;
			// Modal, so this form waits until the results dialog closes.
			frmResults.ShowDialog();
		}

		private void raceinfo_Load(object sender, System.EventArgs e)
		{
			UpdateForm();
		}

		public void UpdateForm()
		{
			// Races count from 1, the table rows from 0.
			int n = frmMain.nCircuitNr - 1;

			// Clearing first keeps an earlier race's rows from piling up when UpdateForm runs
			// again.
			listView1.Items.Clear();
			label1.Text = frmMain.info[n,1];

			AddRow("Date", frmMain.info[n,0]);
			AddRow("Start", frmMain.moreinfo[n,0]);
			AddRow("Circuit", frmMain.moreinfo[n,1]);
			AddRow("City", frmMain.moreinfo[n,2]);
			AddRow("Internet", frmMain.moreinfo[n,3]);
			AddRow("Length", frmMain.moreinfo[n,4]);
			AddRow("Distance", frmMain.moreinfo[n,5]);
			AddRow("Laps", frmMain.moreinfo[n,6]);
			AddRow("Lap record", frmMain.moreinfo[n,7]);
			AddRow("Record holder", frmMain.moreinfo[n,8]);
			// Pole and winner are stored as driver row numbers and are turned into surnames
			// through frmMain.driver. A stored 0 shows whatever row 0 holds.
			AddRow("Pole", frmMain.driver[frmMain.poles[n],0]);
			AddRow("Winner", frmMain.driver[frmMain.results[n,0],0]);
		}

		private void AddRow(string name, string value)
		{
			ListViewItem lvw1 = new ListViewItem(name);
			lvw1.SubItems.Add(value);
			listView1.Items.Add(lvw1);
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
            this.label1 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "About";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Results";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(240, 26);
            this.label1.Text = "race";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // listView1
            // 
            this.listView1.Columns.Add(this.columnHeader1);
            this.listView1.Columns.Add(this.columnHeader2);
            this.listView1.FullRowSelect = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.Location = new System.Drawing.Point(0, 29);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(240, 239);
            this.listView1.TabIndex = 1;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "info";
            this.columnHeader1.Width = 96;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "info";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 138;
            // 
            // raceinfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listView1);
            this.Menu = this.mainMenu1;
            this.Name = "raceinfo";
            this.Text = "Race Info";
            this.Load += new System.EventHandler(this.raceinfo_Load);
            this.ResumeLayout(false);
        }
		#endregion
	}
}
