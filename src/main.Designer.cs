namespace F1
{
   using System;
   using System.Drawing;
   using System.ComponentModel;
   using System.Windows.Forms;

   partial class main
   {
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.MainMenu mainMenu1;
      private System.Windows.Forms.PictureBox pictureBox1;
      private System.Windows.Forms.Button btnForward;
      private System.Windows.Forms.Button btnBack;
      private System.Windows.Forms.Button btnInfo;
      private System.Windows.Forms.MenuItem menuAbout;
      private System.Windows.Forms.PictureBox race1;
      private System.Windows.Forms.PictureBox race2;
      private System.Windows.Forms.PictureBox race3;
      private System.Windows.Forms.PictureBox race4;
      private System.Windows.Forms.PictureBox race5;
      private System.Windows.Forms.PictureBox race6;
      private System.Windows.Forms.PictureBox race7;
      private System.Windows.Forms.PictureBox race8;
      private System.Windows.Forms.PictureBox race9;
      private System.Windows.Forms.PictureBox race10;
      private System.Windows.Forms.PictureBox race11;
      private System.Windows.Forms.PictureBox race12;
      private System.Windows.Forms.PictureBox race13;
      private System.Windows.Forms.PictureBox race14;
      private System.Windows.Forms.PictureBox race15;
      private System.Windows.Forms.PictureBox race16;
      private System.Windows.Forms.PictureBox race17;
      private System.Windows.Forms.PictureBox race18;
      private System.Windows.Forms.PictureBox calendar;
      private System.Windows.Forms.PictureBox drivers;
      private System.Windows.Forms.PictureBox teams;
      private System.Windows.Forms.PictureBox cars;
      private System.Windows.Forms.PictureBox gp;
      private System.Windows.Forms.PictureBox championship;
      private System.Windows.Forms.MenuItem menuItem1;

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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main));
         this.mainMenu1 = new System.Windows.Forms.MainMenu();
         this.menuAbout = new System.Windows.Forms.MenuItem();
         this.menuItem1 = new System.Windows.Forms.MenuItem();
         this.btnForward = new System.Windows.Forms.Button();
         this.btnBack = new System.Windows.Forms.Button();
         this.btnInfo = new System.Windows.Forms.Button();
         this.championship = new System.Windows.Forms.PictureBox();
         this.gp = new System.Windows.Forms.PictureBox();
         this.cars = new System.Windows.Forms.PictureBox();
         this.teams = new System.Windows.Forms.PictureBox();
         this.drivers = new System.Windows.Forms.PictureBox();
         this.calendar = new System.Windows.Forms.PictureBox();
         this.race18 = new System.Windows.Forms.PictureBox();
         this.race17 = new System.Windows.Forms.PictureBox();
         this.race16 = new System.Windows.Forms.PictureBox();
         this.race15 = new System.Windows.Forms.PictureBox();
         this.race14 = new System.Windows.Forms.PictureBox();
         this.race13 = new System.Windows.Forms.PictureBox();
         this.race12 = new System.Windows.Forms.PictureBox();
         this.race11 = new System.Windows.Forms.PictureBox();
         this.race10 = new System.Windows.Forms.PictureBox();
         this.race9 = new System.Windows.Forms.PictureBox();
         this.race8 = new System.Windows.Forms.PictureBox();
         this.race7 = new System.Windows.Forms.PictureBox();
         this.race6 = new System.Windows.Forms.PictureBox();
         this.race5 = new System.Windows.Forms.PictureBox();
         this.race4 = new System.Windows.Forms.PictureBox();
         this.race3 = new System.Windows.Forms.PictureBox();
         this.race2 = new System.Windows.Forms.PictureBox();
         this.race1 = new System.Windows.Forms.PictureBox();
         this.pictureBox1 = new System.Windows.Forms.PictureBox();
         this.SuspendLayout();
         // 
         // mainMenu1
         // 
         this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuAbout,
            this.menuItem1});
         // 
         // menuAbout
         // 
         this.menuAbout.Text = "About";
         this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
         // 
         // menuItem1
         // 
         this.menuItem1.Text = "Update";
         this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
         // 
         // btnForward
         // 
         this.btnForward.Location = new System.Drawing.Point(210, 248);
         this.btnForward.Name = "btnForward";
         this.btnForward.Size = new System.Drawing.Size(30, 20);
         this.btnForward.TabIndex = 3;
         this.btnForward.TabStop = false;
         this.btnForward.Text = ">>";
         this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
         // 
         // btnBack
         // 
         this.btnBack.Location = new System.Drawing.Point(0, 248);
         this.btnBack.Name = "btnBack";
         this.btnBack.Size = new System.Drawing.Size(30, 20);
         this.btnBack.TabIndex = 1;
         this.btnBack.TabStop = false;
         this.btnBack.Text = "<<";
         this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
         // 
         // btnInfo
         // 
         this.btnInfo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
         this.btnInfo.Location = new System.Drawing.Point(30, 248);
         this.btnInfo.Name = "btnInfo";
         this.btnInfo.Size = new System.Drawing.Size(180, 20);
         this.btnInfo.TabIndex = 2;
         this.btnInfo.TabStop = false;
         this.btnInfo.Text = "info";
         this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
         // 
         // championship
         // 
         this.championship.BackColor = System.Drawing.Color.White;
         this.championship.Image = ((System.Drawing.Image)(resources.GetObject("championship.Image")));
         this.championship.Location = new System.Drawing.Point(63, 80);
         this.championship.Name = "championship";
         this.championship.Size = new System.Drawing.Size(119, 13);
         this.championship.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.championship.Click += new System.EventHandler(this.championship_Click);
         // 
         // gp
         // 
         this.gp.BackColor = System.Drawing.Color.White;
         this.gp.Image = ((System.Drawing.Image)(resources.GetObject("gp.Image")));
         this.gp.Location = new System.Drawing.Point(108, 1);
         this.gp.Name = "gp";
         this.gp.Size = new System.Drawing.Size(24, 24);
         this.gp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.gp.Visible = false;
         this.gp.Click += new System.EventHandler(this.gp_Click);
         // 
         // cars
         // 
         this.cars.BackColor = System.Drawing.Color.White;
         this.cars.Image = ((System.Drawing.Image)(resources.GetObject("cars.Image")));
         this.cars.Location = new System.Drawing.Point(98, 168);
         this.cars.Name = "cars";
         this.cars.Size = new System.Drawing.Size(48, 13);
         this.cars.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.cars.Click += new System.EventHandler(this.cars_Click);
         // 
         // teams
         // 
         this.teams.BackColor = System.Drawing.Color.White;
         this.teams.Image = ((System.Drawing.Image)(resources.GetObject("teams.Image")));
         this.teams.Location = new System.Drawing.Point(93, 146);
         this.teams.Name = "teams";
         this.teams.Size = new System.Drawing.Size(58, 13);
         this.teams.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.teams.Click += new System.EventHandler(this.teams_Click);
         // 
         // drivers
         // 
         this.drivers.BackColor = System.Drawing.Color.White;
         this.drivers.Image = ((System.Drawing.Image)(resources.GetObject("drivers.Image")));
         this.drivers.Location = new System.Drawing.Point(87, 124);
         this.drivers.Name = "drivers";
         this.drivers.Size = new System.Drawing.Size(71, 13);
         this.drivers.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.drivers.Click += new System.EventHandler(this.drivers_Click);
         // 
         // calendar
         // 
         this.calendar.BackColor = System.Drawing.Color.White;
         this.calendar.Image = ((System.Drawing.Image)(resources.GetObject("calendar.Image")));
         this.calendar.Location = new System.Drawing.Point(80, 102);
         this.calendar.Name = "calendar";
         this.calendar.Size = new System.Drawing.Size(85, 13);
         this.calendar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.calendar.Click += new System.EventHandler(this.calendar_Click);
         // 
         // race18
         // 
         this.race18.BackColor = System.Drawing.Color.White;
         this.race18.Image = ((System.Drawing.Image)(resources.GetObject("race18.Image")));
         this.race18.Location = new System.Drawing.Point(58, 22);
         this.race18.Name = "race18";
         this.race18.Size = new System.Drawing.Size(24, 24);
         this.race18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.race18.Click += new System.EventHandler(this.btnRace_Click);
         // 
         // race17
         // 
         this.race17.BackColor = System.Drawing.Color.White;
         this.race17.Image = ((System.Drawing.Image)(resources.GetObject("race17.Image")));
         this.race17.Location = new System.Drawing.Point(24, 22);
         this.race17.Name = "race17";
         this.race17.Size = new System.Drawing.Size(24, 24);
         this.race17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.race17.Click += new System.EventHandler(this.btnRace_Click);
         // 
         // race16
         // 
         this.race16.BackColor = System.Drawing.Color.White;
         this.race16.Image = ((System.Drawing.Image)(resources.GetObject("race16.Image")));
         this.race16.Location = new System.Drawing.Point(24, 56);
         this.race16.Name = "race16";
         this.race16.Size = new System.Drawing.Size(24, 24);
         this.race16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.race16.Click += new System.EventHandler(this.btnRace_Click);
         // 
         // race15
         // 
         this.race15.BackColor = System.Drawing.Color.White;
         this.race15.Image = ((System.Drawing.Image)(resources.GetObject("race15.Image")));
         this.race15.Location = new System.Drawing.Point(24, 91);
         this.race15.Name = "race15";
         this.race15.Size = new System.Drawing.Size(24, 24);
         this.race15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.race15.Click += new System.EventHandler(this.btnRace_Click);
         // 
         // race14
         // 
         this.race14.BackColor = System.Drawing.Color.White;
         this.race14.Image = ((System.Drawing.Image)(resources.GetObject("race14.Image")));
         this.race14.Location = new System.Drawing.Point(24, 126);
         this.race14.Name = "race14";
         this.race14.Size = new System.Drawing.Size(24, 24);
         this.race14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.race14.Click += new System.EventHandler(this.btnRace_Click);
         // 
         // race13
         // 
         this.race13.BackColor = System.Drawing.Color.White;
         this.race13.Image = ((System.Drawing.Image)(resources.GetObject("race13.Image")));
         this.race13.Location = new System.Drawing.Point(24, 161);
         this.race13.Name = "race13";
         this.race13.Size = new System.Drawing.Size(24, 24);
         this.race13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.race13.Click += new System.EventHandler(this.btnRace_Click);
         // 
         // race12
         // 
         this.race12.BackColor = System.Drawing.Color.White;
         this.race12.Image = ((System.Drawing.Image)(resources.GetObject("race12.Image")));
         this.race12.Location = new System.Drawing.Point(24, 197);
         this.race12.Name = "race12";
         this.race12.Size = new System.Drawing.Size(24, 24);
         this.race12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.race12.Click += new System.EventHandler(this.btnRace_Click);
         // 
         // race11
         // 
         this.race11.BackColor = System.Drawing.Color.White;
         this.race11.Image = ((System.Drawing.Image)(resources.GetObject("race11.Image")));
         this.race11.Location = new System.Drawing.Point(58, 197);
         this.race11.Name = "race11";
         this.race11.Size = new System.Drawing.Size(24, 24);
         this.race11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.race11.Click += new System.EventHandler(this.btnRace_Click);
         // 
         // race10
         // 
         this.race10.BackColor = System.Drawing.Color.White;
         this.race10.Image = ((System.Drawing.Image)(resources.GetObject("race10.Image")));
         this.race10.Location = new System.Drawing.Point(95, 197);
         this.race10.Name = "race10";
         this.race10.Size = new System.Drawing.Size(24, 24);
         this.race10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.race10.Click += new System.EventHandler(this.btnRace_Click);
         // 
         // race9
         // 
         this.race9.BackColor = System.Drawing.Color.White;
         this.race9.Image = ((System.Drawing.Image)(resources.GetObject("race9.Image")));
         this.race9.Location = new System.Drawing.Point(131, 197);
         this.race9.Name = "race9";
         this.race9.Size = new System.Drawing.Size(24, 24);
         this.race9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.race9.Click += new System.EventHandler(this.btnRace_Click);
         // 
         // race8
         // 
         this.race8.BackColor = System.Drawing.Color.White;
         this.race8.Image = ((System.Drawing.Image)(resources.GetObject("race8.Image")));
         this.race8.Location = new System.Drawing.Point(166, 197);
         this.race8.Name = "race8";
         this.race8.Size = new System.Drawing.Size(24, 24);
         this.race8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.race8.Click += new System.EventHandler(this.btnRace_Click);
         // 
         // race7
         // 
         this.race7.BackColor = System.Drawing.Color.White;
         this.race7.Image = ((System.Drawing.Image)(resources.GetObject("race7.Image")));
         this.race7.Location = new System.Drawing.Point(198, 197);
         this.race7.Name = "race7";
         this.race7.Size = new System.Drawing.Size(24, 24);
         this.race7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.race7.Click += new System.EventHandler(this.btnRace_Click);
         // 
         // race6
         // 
         this.race6.BackColor = System.Drawing.Color.White;
         this.race6.Image = ((System.Drawing.Image)(resources.GetObject("race6.Image")));
         this.race6.Location = new System.Drawing.Point(198, 161);
         this.race6.Name = "race6";
         this.race6.Size = new System.Drawing.Size(24, 24);
         this.race6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.race6.Click += new System.EventHandler(this.btnRace_Click);
         // 
         // race5
         // 
         this.race5.BackColor = System.Drawing.Color.White;
         this.race5.Image = ((System.Drawing.Image)(resources.GetObject("race5.Image")));
         this.race5.Location = new System.Drawing.Point(198, 126);
         this.race5.Name = "race5";
         this.race5.Size = new System.Drawing.Size(24, 24);
         this.race5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.race5.Click += new System.EventHandler(this.btnRace_Click);
         // 
         // race4
         // 
         this.race4.BackColor = System.Drawing.Color.White;
         this.race4.Image = ((System.Drawing.Image)(resources.GetObject("race4.Image")));
         this.race4.Location = new System.Drawing.Point(198, 91);
         this.race4.Name = "race4";
         this.race4.Size = new System.Drawing.Size(24, 24);
         this.race4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.race4.Tag = "";
         this.race4.Click += new System.EventHandler(this.btnRace_Click);
         // 
         // race3
         // 
         this.race3.BackColor = System.Drawing.Color.White;
         this.race3.Image = ((System.Drawing.Image)(resources.GetObject("race3.Image")));
         this.race3.Location = new System.Drawing.Point(198, 56);
         this.race3.Name = "race3";
         this.race3.Size = new System.Drawing.Size(24, 24);
         this.race3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.race3.Click += new System.EventHandler(this.btnRace_Click);
         // 
         // race2
         // 
         this.race2.BackColor = System.Drawing.Color.White;
         this.race2.Image = ((System.Drawing.Image)(resources.GetObject("race2.Image")));
         this.race2.Location = new System.Drawing.Point(198, 22);
         this.race2.Name = "race2";
         this.race2.Size = new System.Drawing.Size(24, 24);
         this.race2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.race2.Click += new System.EventHandler(this.btnRace_Click);
         // 
         // race1
         // 
         this.race1.BackColor = System.Drawing.Color.White;
         this.race1.Image = ((System.Drawing.Image)(resources.GetObject("race1.Image")));
         this.race1.Location = new System.Drawing.Point(166, 21);
         this.race1.Name = "race1";
         this.race1.Size = new System.Drawing.Size(24, 24);
         this.race1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.race1.Click += new System.EventHandler(this.btnRace_Click);
         // 
         // pictureBox1
         // 
         this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
         this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
         this.pictureBox1.Location = new System.Drawing.Point(0, 0);
         this.pictureBox1.Name = "pictureBox1";
         this.pictureBox1.Size = new System.Drawing.Size(240, 261);
         this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         // 
         // main
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
         this.AutoScroll = true;
         this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
         this.ClientSize = new System.Drawing.Size(240, 268);
         this.Controls.Add(this.championship);
         this.Controls.Add(this.gp);
         this.Controls.Add(this.cars);
         this.Controls.Add(this.teams);
         this.Controls.Add(this.drivers);
         this.Controls.Add(this.calendar);
         this.Controls.Add(this.race18);
         this.Controls.Add(this.race17);
         this.Controls.Add(this.race16);
         this.Controls.Add(this.race15);
         this.Controls.Add(this.race14);
         this.Controls.Add(this.race13);
         this.Controls.Add(this.race12);
         this.Controls.Add(this.race11);
         this.Controls.Add(this.race10);
         this.Controls.Add(this.race9);
         this.Controls.Add(this.race8);
         this.Controls.Add(this.race7);
         this.Controls.Add(this.race6);
         this.Controls.Add(this.race5);
         this.Controls.Add(this.race4);
         this.Controls.Add(this.race3);
         this.Controls.Add(this.race2);
         this.Controls.Add(this.race1);
         this.Controls.Add(this.btnInfo);
         this.Controls.Add(this.btnBack);
         this.Controls.Add(this.btnForward);
         this.Controls.Add(this.pictureBox1);
         this.KeyPreview = true;
         this.Menu = this.mainMenu1;
         this.Name = "main";
         this.Text = "F1 2008 Start";
         this.Load += new System.EventHandler(this.Form1_Load);
         this.Closing += new System.ComponentModel.CancelEventHandler(this.main_Closing);
         this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
         this.ResumeLayout(false);

      }
      #endregion
   }
}
