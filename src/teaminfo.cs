/*
 * Shows one team's details from frmMain's team table as a two-column list of labels and values,
 * with the team name as the heading. The caller must set frmMain and nTeam before the form loads.
 * Each load clears and rebuilds the list with the same six rows in a fixed order.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace F1
{
	/// <summary>
	/// Summary description for teaminfo.
	/// </summary>
	public class teaminfo : System.Windows.Forms.Form
	{
		public  main           frmMain;
		public  teams          frmTeams;
		/// <summary>
		/// Row index into frmMain.team; Load reads columns 0 to 6 of that row.
		/// </summary>
		public  int            nTeam;

		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;

		public teaminfo()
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

		private void teaminfo_Load(object sender, System.EventArgs e)
		{
			listView1.Items.Clear();
			// Column 0 becomes the heading rather than a list row.
			label1.Text = frmMain.team[nTeam,0];

			// Rows follow this fixed order, not the team-table column order: Internet from column
			// 4, Country 2, Debut 3, Engine 1, Fuel 5, Manager 6.
			ListViewItem lvw1 = new ListViewItem   ("Internet");
			         lvw1.SubItems.Add(frmMain.team[nTeam,4]);
			listView1.Items.Add(lvw1);
			lvw1 = new ListViewItem("Country");
			lvw1.SubItems.Add(frmMain.team[nTeam,2]);
			listView1.Items.Add(lvw1);
			lvw1 = new ListViewItem("Debut");
			lvw1.SubItems.Add(frmMain.team[nTeam,3]);
			listView1.Items.Add(lvw1);
			lvw1 = new ListViewItem("Engine");
			lvw1.SubItems.Add(frmMain.team[nTeam,1]);
			listView1.Items.Add(lvw1);
			lvw1 = new ListViewItem("Fuel");
			lvw1.SubItems.Add(frmMain.team[nTeam,5]);
			listView1.Items.Add(lvw1);
			lvw1 = new ListViewItem("Manager");
			lvw1.SubItems.Add(frmMain.team[nTeam,6]);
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
            this.label1.Text = "team";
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
            this.columnHeader1.Width = 116;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "info";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 118;
            // 
            // teaminfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listView1);
            this.Menu = this.mainMenu1;
            this.Name = "teaminfo";
            this.Text = "Team Info";
            this.Load += new System.EventHandler(this.teaminfo_Load);
            this.ResumeLayout(false);
        }
		#endregion
	}
}
