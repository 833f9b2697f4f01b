/*
 * Fills a sortable list of cars from the driver and team tables of the main form, and lets each
 * column header reverse its sort. frmMain must be set before the form loads, because Load reads
 * the tables through it and every sort goes through frmMain.SortColumn. clickedCol keeps one sort
 * direction per column for as long as the form lives.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace F1
{
	/// <summary>
	/// Lists the cars: number, driver and team.
	/// </summary>
	public class cars: System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.MenuItem menuItem1;
		public main frmMain;
		/// <summary>
		/// Built in the constructor in column order, one entry per list column, so e.Column indexes
		/// it directly.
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
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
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
            this.listView1.Columns.Add(this.columnHeader3);
            this.listView1.Dock = System.Windows.Forms.DockStyle.Top;
            this.listView1.FullRowSelect = true;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(240, 268);
            this.listView1.TabIndex = 1;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = " Nr";
            this.columnHeader1.Width = 32;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = " Driver";
            this.columnHeader2.Width = 92;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = " Team";
            this.columnHeader3.Width = 92;
            // 
            // cars
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.listView1);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "cars";
            this.Text = "Cars";
            this.Load += new System.EventHandler(this.cars_Load);
            this.ResumeLayout(false);
        }
		#endregion

		public cars()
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
					// Every column starts at false. Column 0 is set to true at load, so the first
					// click on it sorts descending, while the first click on any other column
					// sorts ascending.
					clickedCol[nIndex].ascending = false;
			}
		}

		private void cars_Load(object sender, System.EventArgs e)
		{
			// One row per driver: car number, surname and the name of the team row that column 1
			// numbers.
			for(int nRow = 1;nRow <= frmMain.NR_DRIVERS; nRow++) {
				ListViewItem lvw1 = new ListViewItem(frmMain.driver[nRow,7]);
				lvw1.SubItems.Add(frmMain.driver[nRow,0]);
				// Column 1 of a driver row must parse as an integer team row, or Load throws.
				lvw1.SubItems.Add(frmMain.team[int.Parse(frmMain.driver[nRow,1]),0]);

				listView1.Items.Add(lvw1);
			}
			// The first display is sorted by car number, ascending.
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
	}
}
