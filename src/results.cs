/*
 * Lets the user view or edit the top eight places and the pole of the current race held in
 * frmMain, and defines the column header and sort helpers that list sorting uses. For an
 * unfinished race the places appear as combo boxes whose item index equals the driver row, and for
 * a finished one as read-only labels. Left and Right save the edits, move frmMain to the previous
 * or next circuit and redraw. Return redraws without saving, and closing saves and refreshes
 * frmRaceInfo. Both frmMain and frmRaceInfo must be set before the form loads or closes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace F1
{
	/// <summary>
	/// Summary description for results.
	/// </summary>
	public class results : System.Windows.Forms.Form
	{
		/// <summary>
		/// Supplies the race tables and the current circuit number; Load reads it, so it must be
		/// assigned before the form is shown.
		/// </summary>
		public main           frmMain;
		public raceinfo       frmRaceInfo;

		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.ComboBox pos1;
		private System.Windows.Forms.Label title;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox pos2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox pos3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox pos4;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox pos6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox pos5;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox pos7;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox pos8;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox pole;
		private System.Windows.Forms.Label lpos1;
		private System.Windows.Forms.Label lpos2;
		private System.Windows.Forms.Label lpos3;
		private System.Windows.Forms.Label lpos4;
		private System.Windows.Forms.Label lpos5;
		private System.Windows.Forms.Label lpos6;
		private System.Windows.Forms.Label lpos7;
		private System.Windows.Forms.Label lpos8;
		private System.Windows.Forms.Label lpole;

		public results()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void results_Load(object sender, System.EventArgs  e)
		{
			UpdateForm();
		}


		private void UpdateForm()
		{
			// nCircuitNr counts from 1 while the race tables index from 0, so for circuit 3
			// nCircuit is 2.
			int nCircuit    = frmMain.nCircuitNr - 1;

			title.Text      = frmMain.info[nCircuit,1];
 
			if (frmMain.finished[nCircuit] == false) {
				// Item i of each combo box must be driver row i, because StoreResults saves the
				// index of the item that matches the box's text directly as the driver row.
				pos1.Items.Clear(); pos2.Items.Clear(); pos3.Items.Clear();
				pos4.Items.Clear(); pos5.Items.Clear(); pos6.Items.Clear();
				pos7.Items.Clear(); pos8.Items.Clear(); pole.Items.Clear();
				// The loop includes row 0, so with NR_DRIVERS of 20 each box gets 21 items, item 0
				// being driver row 0, the value stored for an unmatched name.
				for (int nDriver = 0; nDriver <= frmMain.NR_DRIVERS; nDriver++) {
					pos1.Items.Add( frmMain.driver[nDriver,0]);
					pos2.Items.Add( frmMain.driver[nDriver,0]);
					pos3.Items.Add( frmMain.driver[nDriver,0]);
					pos4.Items.Add( frmMain.driver[nDriver,0]);
					pos5.Items.Add( frmMain.driver[nDriver,0]);
					pos6.Items.Add( frmMain.driver[nDriver,0]);
					pos7.Items.Add( frmMain.driver[nDriver,0]);
					pos8.Items.Add( frmMain.driver[nDriver,0]);
					pole.Items.Add( frmMain.driver[nDriver,0]);
				}
 
				// Setting Text after the items are loaded shows the saved names; anything typed
				// later is matched back to a row only when StoreResults runs.
				pole.Text       = frmMain.driver[frmMain.poles[nCircuit],0];
				pos1.Text       = frmMain.driver[frmMain.results[nCircuit,0],0];
				pos2.Text       = frmMain.driver[frmMain.results[nCircuit,1],0];
				pos3.Text       = frmMain.driver[frmMain.results[nCircuit,2],0];
				pos4.Text       = frmMain.driver[frmMain.results[nCircuit,3],0];
				pos5.Text       = frmMain.driver[frmMain.results[nCircuit,4],0];
				pos6.Text       = frmMain.driver[frmMain.results[nCircuit,5],0];
				pos7.Text       = frmMain.driver[frmMain.results[nCircuit,6],0];
				pos8.Text       = frmMain.driver[frmMain.results[nCircuit,7],0];
 
				// Labels and combo boxes share positions, so only one set is shown at a time;
				// StoreResults checks pos1.Visible to tell which.
				lpos1.Visible   = false;
				lpos2.Visible   = false;
				lpos3.Visible   = false;
				lpos4.Visible   = false;
				lpos5.Visible   = false;
				lpos6.Visible   = false;
				lpos7.Visible   = false;
				lpos8.Visible   = false;
				lpole.Visible   = false;
 
				pos1.Visible    = true;
				pos2.Visible    = true;
				pos3.Visible    = true;
				pos4.Visible    = true;
				pos5.Visible    = true;
				pos6.Visible    = true;
				pos7.Visible    = true;
				pos8.Visible    = true;
				pole.Visible    = true;
			} else { 
				// A finished race shows its saved results read-only, and StoreResults writes
				// nothing while the boxes are hidden.
				lpos1.Text      = frmMain.driver[frmMain.results[nCircuit,0],0];
				lpos2.Text      = frmMain.driver[frmMain.results[nCircuit,1],0];
				lpos3.Text      = frmMain.driver[frmMain.results[nCircuit,2],0];
				lpos4.Text      = frmMain.driver[frmMain.results[nCircuit,3],0];
				lpos5.Text      = frmMain.driver[frmMain.results[nCircuit,4],0];
				lpos6.Text      = frmMain.driver[frmMain.results[nCircuit,5],0];
				lpos7.Text      = frmMain.driver[frmMain.results[nCircuit,6],0];
				lpos8.Text      = frmMain.driver[frmMain.results[nCircuit,7],0];
				lpole.Text      = frmMain.driver[frmMain.poles[nCircuit],0];
 
				pos1.Visible    = false;
				pos2.Visible    = false;
				pos3.Visible    = false;
				pos4.Visible    = false;
				pos5.Visible    = false;
				pos6.Visible    = false;
				pos7.Visible    = false;
				pos8.Visible    = false;
				pole.Visible    = false;
 
				lpos1.Visible   = true;
				lpos2.Visible   = true;
				lpos3.Visible   = true;
				lpos4.Visible   = true;
				lpos5.Visible   = true;
				lpos6.Visible   = true;
				lpos7.Visible   = true;
				lpos8.Visible   = true;
				lpole.Visible   = true;
			}
		}

		private void results_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode) {
				case Keys.Left:
                    // Saving comes before the circuit change because StoreResults writes to
                    // whichever circuit nCircuitNr names at the moment of the call.
                    StoreResults();	
					frmMain.CircuitBackward();
					UpdateForm();
					break;
				case Keys.Right:
                    StoreResults();	
					frmMain.CircuitForward();
					UpdateForm();
					break;
				case Keys.Return:
					// Return rebuilds the boxes from frmMain, discarding any edits not yet stored.
					UpdateForm();
					break;
				default:
					break;
			}

		}

		/// <summary>
		/// Writes the edited places and pole back to frmMain for the current race, but only while
		/// the combo boxes are visible. A chosen or typed name that matches no driver is stored as
		/// 0, no driver.
		/// </summary>
		private void StoreResults()
		{
			if (pos1.Visible == true) {
				// FindStringExact yields -1 when nothing matches, which Math.Max raises to 0; when
				// two drivers share a surname, the lowest matching row is taken.
				frmMain.results[frmMain.nCircuitNr-1,0]          = Math.Max(pos1.FindStringExact(pos1.Text), 0);
				frmMain.results[frmMain.nCircuitNr-1,1]          = Math.Max(pos2.FindStringExact(pos2.Text), 0);
				frmMain.results[frmMain.nCircuitNr-1,2]          = Math.Max(pos3.FindStringExact(pos3.Text), 0);
				frmMain.results[frmMain.nCircuitNr-1,3]          = Math.Max(pos4.FindStringExact(pos4.Text), 0);
				frmMain.results[frmMain.nCircuitNr-1,4]          = Math.Max(pos5.FindStringExact(pos5.Text), 0);
				frmMain.results[frmMain.nCircuitNr-1,5]          = Math.Max(pos6.FindStringExact(pos6.Text), 0);
				frmMain.results[frmMain.nCircuitNr-1,6]          = Math.Max(pos7.FindStringExact(pos7.Text), 0);
				frmMain.results[frmMain.nCircuitNr-1,7]          = Math.Max(pos8.FindStringExact(pos8.Text), 0);

				frmMain.poles[frmMain.nCircuitNr-1]             = Math.Max(pole.FindStringExact(pole.Text), 0);
			}
		}

		private void results_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Saving before the refresh lets frmRaceInfo show the edits just made; the close
			// itself is never cancelled here.
			StoreResults();
			frmRaceInfo.UpdateForm();	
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
            this.pos1 = new System.Windows.Forms.ComboBox();
            this.title = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pos2 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pos3 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pos4 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pos6 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pos5 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pos7 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pos8 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pole = new System.Windows.Forms.ComboBox();
            this.lpos1 = new System.Windows.Forms.Label();
            this.lpos2 = new System.Windows.Forms.Label();
            this.lpos3 = new System.Windows.Forms.Label();
            this.lpos4 = new System.Windows.Forms.Label();
            this.lpos5 = new System.Windows.Forms.Label();
            this.lpos6 = new System.Windows.Forms.Label();
            this.lpos7 = new System.Windows.Forms.Label();
            this.lpos8 = new System.Windows.Forms.Label();
            this.lpole = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pos1
            // 
            this.pos1.Location = new System.Drawing.Point(51, 27);
            this.pos1.Name = "pos1";
            this.pos1.Size = new System.Drawing.Size(174, 22);
            this.pos1.TabIndex = 0;
            // 
            // title
            // 
            this.title.Font = new System.Drawing.Font("Tahoma", 14F);
            this.title.ForeColor = System.Drawing.Color.Red;
            this.title.Location = new System.Drawing.Point(3, 0);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(237, 26);
            this.title.Text = "GP Australia";
            this.title.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(19, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 26);
            this.label2.Text = "1:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label3.Location = new System.Drawing.Point(18, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 26);
            this.label3.Text = "2:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pos2
            // 
            this.pos2.Location = new System.Drawing.Point(51, 51);
            this.pos2.Name = "pos2";
            this.pos2.Size = new System.Drawing.Size(174, 22);
            this.pos2.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label4.Location = new System.Drawing.Point(18, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 26);
            this.label4.Text = "3:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pos3
            // 
            this.pos3.Location = new System.Drawing.Point(51, 75);
            this.pos3.Name = "pos3";
            this.pos3.Size = new System.Drawing.Size(174, 22);
            this.pos3.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label5.Location = new System.Drawing.Point(18, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 26);
            this.label5.Text = "4:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pos4
            // 
            this.pos4.Location = new System.Drawing.Point(51, 99);
            this.pos4.Name = "pos4";
            this.pos4.Size = new System.Drawing.Size(174, 22);
            this.pos4.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label6.Location = new System.Drawing.Point(18, 123);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 26);
            this.label6.Text = "5:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pos6
            // 
            this.pos6.Location = new System.Drawing.Point(51, 147);
            this.pos6.Name = "pos6";
            this.pos6.Size = new System.Drawing.Size(174, 22);
            this.pos6.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label7.Location = new System.Drawing.Point(18, 147);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 26);
            this.label7.Text = "6:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pos5
            // 
            this.pos5.Location = new System.Drawing.Point(51, 123);
            this.pos5.Name = "pos5";
            this.pos5.Size = new System.Drawing.Size(174, 22);
            this.pos5.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label8.Location = new System.Drawing.Point(18, 171);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(24, 26);
            this.label8.Text = "7:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pos7
            // 
            this.pos7.Location = new System.Drawing.Point(51, 171);
            this.pos7.Name = "pos7";
            this.pos7.Size = new System.Drawing.Size(174, 22);
            this.pos7.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label9.Location = new System.Drawing.Point(18, 195);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(24, 26);
            this.label9.Text = "8:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pos8
            // 
            this.pos8.Location = new System.Drawing.Point(51, 195);
            this.pos8.Name = "pos8";
            this.pos8.Size = new System.Drawing.Size(174, 22);
            this.pos8.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Italic);
            this.label10.Location = new System.Drawing.Point(0, 225);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 26);
            this.label10.Text = "Pole:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pole
            // 
            this.pole.Location = new System.Drawing.Point(51, 226);
            this.pole.Name = "pole";
            this.pole.Size = new System.Drawing.Size(174, 22);
            this.pole.TabIndex = 8;
            // 
            // lpos1
            // 
            this.lpos1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lpos1.Location = new System.Drawing.Point(51, 27);
            this.lpos1.Name = "lpos1";
            this.lpos1.Size = new System.Drawing.Size(174, 22);
            this.lpos1.Visible = false;
            // 
            // lpos2
            // 
            this.lpos2.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lpos2.Location = new System.Drawing.Point(51, 51);
            this.lpos2.Name = "lpos2";
            this.lpos2.Size = new System.Drawing.Size(174, 22);
            this.lpos2.Visible = false;
            // 
            // lpos3
            // 
            this.lpos3.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lpos3.Location = new System.Drawing.Point(51, 75);
            this.lpos3.Name = "lpos3";
            this.lpos3.Size = new System.Drawing.Size(174, 22);
            this.lpos3.Visible = false;
            // 
            // lpos4
            // 
            this.lpos4.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lpos4.Location = new System.Drawing.Point(51, 99);
            this.lpos4.Name = "lpos4";
            this.lpos4.Size = new System.Drawing.Size(174, 22);
            this.lpos4.Visible = false;
            // 
            // lpos5
            // 
            this.lpos5.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lpos5.Location = new System.Drawing.Point(51, 123);
            this.lpos5.Name = "lpos5";
            this.lpos5.Size = new System.Drawing.Size(174, 22);
            this.lpos5.Visible = false;
            // 
            // lpos6
            // 
            this.lpos6.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lpos6.Location = new System.Drawing.Point(51, 147);
            this.lpos6.Name = "lpos6";
            this.lpos6.Size = new System.Drawing.Size(174, 22);
            this.lpos6.Visible = false;
            // 
            // lpos7
            // 
            this.lpos7.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lpos7.Location = new System.Drawing.Point(51, 171);
            this.lpos7.Name = "lpos7";
            this.lpos7.Size = new System.Drawing.Size(174, 22);
            this.lpos7.Visible = false;
            // 
            // lpos8
            // 
            this.lpos8.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lpos8.Location = new System.Drawing.Point(51, 195);
            this.lpos8.Name = "lpos8";
            this.lpos8.Size = new System.Drawing.Size(174, 22);
            this.lpos8.Visible = false;
            // 
            // lpole
            // 
            this.lpole.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lpole.Location = new System.Drawing.Point(51, 226);
            this.lpole.Name = "lpole";
            this.lpole.Size = new System.Drawing.Size(174, 22);
            this.lpole.Visible = false;
            // 
            // results
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.lpole);
            this.Controls.Add(this.lpos8);
            this.Controls.Add(this.lpos7);
            this.Controls.Add(this.lpos6);
            this.Controls.Add(this.lpos5);
            this.Controls.Add(this.lpos4);
            this.Controls.Add(this.lpos3);
            this.Controls.Add(this.lpos2);
            this.Controls.Add(this.lpos1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.pole);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.pos8);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.pos7);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.pos5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pos6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pos4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pos3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pos2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.title);
            this.Controls.Add(this.pos1);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "results";
            this.Text = "GP Results";
            this.Load += new System.EventHandler(this.results_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.results_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.results_KeyDown);
            this.ResumeLayout(false);
        }
		#endregion
	}

	public class ColHeader : ColumnHeader
	{
		/// <summary>
		/// Sort direction for its column; the forms set or flip it before each SortColumn call, so
		/// it holds the direction of the sort being applied.
		/// </summary>
		public bool ascending;

		/// <summary>
		/// Copies a header's text, width and alignment; drivers passes true here but then sets
		/// ascending to false.
		/// </summary>
		public ColHeader(string text, int width, HorizontalAlignment align, bool asc)
		{
		this.Text = text;
		this.Width = width;
		this.TextAlign = align;
		this.ascending = asc;
		}
	}

	/// <summary>
	/// Holds a list item and the column that main.SortColumn sorts it by.
	/// </summary>
	public class SortWrapper
	{
		public ListViewItem sortItem;
		/// <summary>
		/// Index into sortItem.SubItems; subitem 0 is the item's own text, so column 0 sorts by the
		/// first visible column.
		/// </summary>
		public int sortColumn;

		public SortWrapper(ListViewItem item, int column)
		{
		this.sortItem = item;
		this.sortColumn = column;
		}

		/// <summary>
		/// Orders two wrappers by the text of their column, reversed when not ascending.
		/// </summary>
		public class SortComparer : IComparer
		{
			bool ascending;

			public SortComparer(bool asc)
			{
			this.ascending = asc;
			}

			public int Compare(object x, object y)
			{
				SortWrapper xItem = (SortWrapper)x;
				SortWrapper yItem = (SortWrapper)y;
				// For texts "Ab" and "Bc", nOrder is negative, so ascending puts "Ab" first and
				// descending negates it to put "Bc" first; a column index past an item's subitems
				// throws.
				int nOrder = String.Compare(xItem.sortItem.SubItems[xItem.sortColumn].Text,
					yItem.sortItem.SubItems[yItem.sortColumn].Text);
				return ascending ? nOrder : -nOrder;
			}
		}
	}

}
