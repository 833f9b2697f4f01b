using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace F1
{
	/// <summary>
	/// Shows the season and the version of the results that the Update menu accepts.
	/// </summary>
	public class about : System.Windows.Forms.Form
	{
		public  main           frmMain;

		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label1;

		public about()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void about_Load(object sender, System.EventArgs e)
		{
			label1.Text = frmMain.races[0] + "\n\nResults update version " + frmMain.ApplVersionUpdate;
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
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label1.Location = new System.Drawing.Point(0, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(240, 120);
            this.label1.Text = "about";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // about
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.label1);
            this.Name = "about";
            this.Text = "About";
            this.Load += new System.EventHandler(this.about_Load);
            this.ResumeLayout(false);
        }
		#endregion
	}
}
