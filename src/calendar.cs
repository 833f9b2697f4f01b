/*
 * Lists the races of frmMain's info table, one row each with date and name, and opens the one the
 * user activates. Load copies the rows in table order, so list index i is table row i. Activation
 * turns that index back into the 1-based race number on frmMain, refreshes the main form and opens
 * the race detail. frmMain must be set before Load runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace F1
{
	/// <summary>
	/// Lists the races in calendar order.
	/// </summary>
	public class calendar: System.Windows.Forms.Form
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
            this.listView1.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listView1.Columns.Add(this.columnHeader1);
            this.listView1.Columns.Add(this.columnHeader2);
            this.listView1.Dock = System.Windows.Forms.DockStyle.Top;
            this.listView1.FullRowSelect = true;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(240, 268);
            this.listView1.TabIndex = 1;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ItemActivate += new System.EventHandler(this.listView1_ItemActivate);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = " Date";
            this.columnHeader1.Width = 72;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = " Grand Prix";
            this.columnHeader2.Width = 146;
            // 
            // calendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.listView1);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "calendar";
            this.Text = "Calendar";
            this.Load += new System.EventHandler(this.calendar_Load);
            this.ResumeLayout(false);
        }
		#endregion

		public calendar()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void calendar_Load(object sender, System.EventArgs e)
		{
			// Row i of the list is row i of info, that is race i+1.
			for(int nRow = 0;nRow < frmMain.NR_OF_CIRCUITS; nRow++) {
				ListViewItem lvw1 = new ListViewItem(frmMain.info[nRow,0]);
				lvw1.SubItems.Add(frmMain.info[nRow,1]);

				listView1.Items.Add(lvw1);
			}
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			frmMain.ShowAbout(frmMain);
		}

		private void listView1_ItemActivate(object sender, System.EventArgs e)
		{
			ListView lv1 = (ListView)sender;

			if (lv1.FocusedItem != null) {
				// Index 4 becomes race 5, which raceinfo.UpdateForm turns back into row 4. The
				// main form is refreshed before the detail opens.
				frmMain.nCircuitNr = lv1.FocusedItem.Index + 1;
				frmMain.UpdateForm();
				frmMain.ShowRace(frmMain);
			}
		}
	}
}
