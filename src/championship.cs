/*
 * Adds up championship points from frmMain's results table and lists every driver who scored, most
 * points first. In each race, the first eight places give 10 down to 1 points to the driver number
 * stored there. A place holding 0 adds to the unused slot 0 of the points array. Drivers are then
 * inserted one at a time at their sorted position, and each item's Tag holds the points used for
 * ordering.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace F1
{
	/// <summary>
	/// Lists the drivers with championship points, most points first.
	/// </summary>
	public class championship: System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.MenuItem menuItem1;
		public main frmMain;
	
		#region Windows Form Designer generated code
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


		private void InitializeComponent()
		{
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "About";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // listView1
            // 
            this.listView1.Columns.Add(this.columnHeader1);
            this.listView1.Columns.Add(this.columnHeader2);
            this.listView1.Dock = System.Windows.Forms.DockStyle.Top;
            this.listView1.FullRowSelect = true;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(240, 268);
            this.listView1.TabIndex = 1;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = " Driver";
            this.columnHeader1.Width = 140;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = " Points";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 76;
            // 
            // championship
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.listView1);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "championship";
            this.Text = "Championship";
            this.Load += new System.EventHandler(this.championship_Load);
            this.ResumeLayout(false);
        }
		#endregion

		public championship()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void championship_Load(object sender, System.EventArgs e)
		{
			// Places 1 to 8 of every race score these points; driver row 0 is no driver.
			int[] score = {10,8,6,5,4,3,2,1};
			int[] points = new int[frmMain.NR_DRIVERS + 1];

			for(int nCircuit = 0;nCircuit < frmMain.NR_OF_CIRCUITS; nCircuit++) {
				for(int nPlace = 0;nPlace < 8; nPlace++) {
					points[frmMain.results[nCircuit,nPlace]] += score[nPlace];
				}
			}

			// Each driver with points goes below every driver with as many points or more.
			for(int nDriver = 1;nDriver <= frmMain.NR_DRIVERS; nDriver++) {
				if (points[nDriver] > 0) {
					int nPos = 0;
					// Skips every listed row with equal or more points, so ties stay in
					// driver-number order: if a driver with 75 is listed, a later driver with 75
					// goes after him.
					while ((nPos < listView1.Items.Count) && ((int)listView1.Items[nPos].Tag >= points[nDriver])) {
						nPos++;
					}
					ListViewItem lvw1 = new ListViewItem(frmMain.driver[nDriver,0]);
					lvw1.SubItems.Add(points[nDriver].ToString());
					// The Tag keeps the integer for later comparisons, so the shown text never has
					// to be parsed back.
					lvw1.Tag = points[nDriver];

					listView1.Items.Insert(nPos, lvw1);
				}
			}
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			frmMain.ShowAbout(frmMain);
		}
	}
}
