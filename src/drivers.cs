/*
 * Shows every listed row of frmMain's driver table as a two-column list of surname and first name,
 * sorted by whichever column header is tapped, and opens a driverinfo dialog for a tapped row. The
 * caller must set frmMain before the form loads, since Load, header clicks and activation all read
 * its driver table or call its SortColumn.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace F1
{
	/// <summary>
	/// Summary description for drivers.
	/// </summary>
	public class drivers: System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.MenuItem menuItem1;
		public main frmMain;
		/// <summary>
		/// One ColHeader per list column, at the same index, holding only the sort direction that
		/// SortColumn is given for that column.
		/// </summary>
		private ColHeader[] clickedCol;
	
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
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = " Surname";
            this.columnHeader1.Width = 122;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = " First name";
            this.columnHeader2.Width = 114;
            // 
            // drivers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.listView1);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "drivers";
            this.Text = "Drivers";
            this.Load += new System.EventHandler(this.drivers_Load);
            this.ResumeLayout(false);
        }
		#endregion

		public drivers()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			clickedCol = new ColHeader[(listView1.Columns.Count)];
			for(int nIndex = 0; nIndex < listView1.Columns.Count; nIndex++) {
					ColumnHeader ch = listView1.Columns[nIndex];
					clickedCol[nIndex] = new ColHeader(ch.Text, ch.Width,
						ch.TextAlign, true);
					// Starting false means the first click on a column flips it to ascending; Load
					// sets the surname column to true itself.
					clickedCol[nIndex].ascending = false;
			}
		}

		private void drivers_Load(object sender, System.EventArgs e)
		{
			// Row 0 of the driver table is not listed; rows 1 to NR_DRIVERS are, with column 0
			// shown as surname and column 2 as first name.
			for(int nRow = 1;nRow <= frmMain.NR_DRIVERS; nRow++) {
				ListViewItem lvw1 = new ListViewItem(frmMain.driver[nRow,0]);
				lvw1.SubItems.Add(frmMain.driver[nRow,2]);

				listView1.Items.Add(lvw1);
			}
			// Surname starts ascending, so the first click on its header flips it to descending.
			clickedCol[0].ascending = true;
			frmMain.SortColumn( listView1, 0, clickedCol[0] );
		}

		private void listView1_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			clickedCol[e.Column].ascending = !clickedCol[e.Column].ascending;
			frmMain.SortColumn( listView1, e.Column, clickedCol[e.Column] );
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			frmMain.ShowAbout(frmMain);
		}

		private void listView1_ItemActivate(object sender, System.EventArgs e)
		{
			ListView lv1 = (ListView)sender;

			if (lv1.FocusedItem != null) {
				int nDriver = 1;

				// The driver is found by surname and first name. If no row matches, nDriver ends
				// at NR_DRIVERS + 1 and no dialog opens.
				while ((nDriver <= frmMain.NR_DRIVERS) && ((frmMain.driver[nDriver,0] != lv1.FocusedItem.Text)
					|| (frmMain.driver[nDriver,2] != lv1.FocusedItem.SubItems[1].Text))) {
					nDriver++;
				}

				if (nDriver <= frmMain.NR_DRIVERS) {
					driverinfo basisForm = new driverinfo();
					basisForm.nDriver = nDriver;
					basisForm.frmMain = frmMain;
					basisForm.ShowDialog();
					basisForm.Dispose();
				}
			}
		}
	}
}
