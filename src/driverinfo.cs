/*
 * Shows one driver's row from frmMain.driver as a heading and a two-column list of labelled
 * values. The opener must set frmMain and nDriver before the form loads. Load builds the heading
 * from columns 2 and 0, then adds one row per field through AddRow in a fixed order. Column 1
 * holds a team row number as text, which is looked up in frmMain.team for the team name.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace F1
{
	/// <summary>
	/// Shows the details of driver row nDriver.
	/// </summary>
	public class driverinfo : System.Windows.Forms.Form
	{
		public  main           frmMain;
		/// <summary>
		/// Row of frmMain.driver to show; it is read only during Load, so changing it later has no
		/// effect on the form.
		/// </summary>
		public  int            nDriver;

		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;

		public driverinfo()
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

		private void driverinfo_Load(object sender, System.EventArgs e)
		{
			// The heading puts column 2 before column 0, which gives a given name followed by a
			// surname in the tests.
			label1.Text = frmMain.driver[nDriver,2] + " " + frmMain.driver[nDriver,0];

			// Column 1 of the driver row is the number of his team's row.
			AddRow("Team", frmMain.team[int.Parse(frmMain.driver[nDriver,1]),0]);
			// Rows follow call order, not column order: car number is column 7 yet is listed
			// second. int.Parse on the line above throws if column 1 is not a whole number, and
			// Load then fails.
			AddRow("Car number", frmMain.driver[nDriver,7]);
			AddRow("Born", frmMain.driver[nDriver,3]);
			AddRow("Nationality", frmMain.driver[nDriver,4]);
			AddRow("Debut", frmMain.driver[nDriver,5]);
			AddRow("Titles", frmMain.driver[nDriver,6]);
			AddRow("Height", frmMain.driver[nDriver,8]);
			AddRow("Weight", frmMain.driver[nDriver,9]);
		}

		/// <summary>
		/// Adds one row with the label in the first column and the value as its subitem, after any
		/// rows already present.
		/// </summary>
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
            this.label1 = new System.Windows.Forms.Label();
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
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(240, 26);
            this.label1.Text = "driver";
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
            // driverinfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listView1);
            this.Menu = this.mainMenu1;
            this.Name = "driverinfo";
            this.Text = "Driver Info";
            this.Load += new System.EventHandler(this.driverinfo_Load);
            this.ResumeLayout(false);
        }
		#endregion
	}
}
