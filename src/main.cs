/*
 * The main window of a season browser. It holds all season data in public arrays, tracks one
 * selected circuit number and opens modal dialogs for what the user picks. nCircuitNr is the
 * shared state: 0 is the calendar view and 1..18 a race. The constructor sets it from today's
 * date; the arrow buttons, arrow keys and race pictures change it, and UpdateForm then redraws the
 * caption and moves the gp marker to match. Poles and results can be replaced from one
 * comma-separated line fetched over HTTP. They are kept per circuit in the registry, read once at
 * start and written after a download and on close.
 */
namespace F1
{
   using System;
   using System.Net;
   using System.IO;
   using System.Collections;
   using System.ComponentModel;
   using System.Windows.Forms;
   using Microsoft.Win32;
   using System.Resources;
   using System.Reflection;

   public partial class main : System.Windows.Forms.Form
   {
      /// <summary>
      /// Sizes of the built-in tables. The field initializers use these constants, so they must
      /// agree with the number of rows written out below.
      /// </summary>
      private const int cNR_OF_CIRCUITS = 18;
      private const int cNR_OF_DRIVERS = 39;
      private const int cNR_OF_TEAMS = 11;
	   
      /// <summary>
      /// Created in the constructor from the assembly's "F1.Properties.Resources" and made public,
      /// so other code holding this form can reach it.
      /// </summary>
      public ResourceManager rm;

      /// <summary>
      /// Public copies of the constants, set in the constructor before LoadResults. LoadResults and
      /// DownloadFile loop over these copies, so they must hold the right values before either
      /// runs.
      /// </summary>
      public int NR_OF_CIRCUITS;
      public int NR_DRIVERS;
      public int NR_TEAMS;

      /// <summary>
      /// Selected circuit: 0 shows the calendar entry and 1..NR_OF_CIRCUITS a race. CircuitForward
      /// and CircuitBackward keep it in 1..NR_OF_CIRCUITS, and btnRace_Click sets it from a control
      /// name.
      /// </summary>
      public int nCircuitNr;
      /// <summary>
      /// Compared with field 2 of a downloaded line. A different value only brings up a warning;
      /// the update still goes ahead.
      /// </summary>
      public int ApplVersionUpdate = 1;

      /// <summary>
      /// Captions for btnInfo, indexed directly by nCircuitNr. Entry 0 is the calendar text and
      /// entries 1..18 are the races in order. DownloadFile also uses it to name the latest race
      /// that has a result.
      /// </summary>
      public string[] races =
      {   
         "Formula 1: Calendar 2008",              // information
         "GP Australia: Melbourne 16.3.08",       // 0
         "GP Malaysia: Sepang 23.3.08" ,          // 1
         "GP Bahrain: Sakhir 6.4.08" ,            // 2
         "GP Spain: Catalunya 27.4.08" ,          // 3
         "GP Turkey: Istanbul 11.5.08",           // 4
         "GP Monaco: Monte Carlo 25.5.08" ,       // 5
         "GP Canada: Montreal 8.6.08" ,            // 6
         "GP France: Magny-Cours 22.7.08",        // 7
         "GP GB: Silverstone 6.7.08",             // 8
         "GP Germany: Hockenheim 20.7.08",        // 9
         "GP Hungary: Hungaroring 3.8.08" ,       // 10
         "GP Europe: Valencia 22.8.08",           // 11
         "GP Belgium: Spa 7.9.08",                // 12
         "GP Italy: Monza 14.9.08" ,              // 13
         "GP Singapore: Singapore 28.9.08",       // 14
         "GP Japan: Fuji 12.10.08",               // 15
         "GP China: Shanghai 17.10.08",           // 16
         "GP Brasil: Interlagos 2.11.08 " ,       // 17
      };

      /// <summary>
      /// Zero-based per circuit, so circuit n is row n-1. Column 0 is a padded date label and
      /// column 1 a race name.
      /// </summary>
      public string[,] info = new string[cNR_OF_CIRCUITS, 2]
      {
         {"16 March  ","GP Australia: Melbourne" },
         {"23 March  ", "GP Malaysia: Sepang" },
         {"06 April  ", "GP Bahrain: Sakhir" },
         {"27 April  ", "GP Spain: Barcelona" },
         {"11 May    ", "GP Turkey: Istanbul" },
         {"25 May    ", "GP Monaco: Monte Carlo" },
         {"08 June   ", "GP Canada: Montreal" },
         {"22 June   ", "GP France: Magny-Cours" },
         {"06 July   ", "GP Britain: Silverstone" },
         {"20 July   ", "GP Germany: Hockenheim" },
         {"03 August ", "GP Hungary: Hungaroring" },
         {"24 August ", "GP Europe: Valencia" },
         {"07 Sept   ", "GP Belgium: Spa" },
         {"14 Sept   ", "GP Italy: Monza" },
         {"28 Sept   ", "GP Singapore: Singapore" },
         {"12 October", "GP Japan: Oyama" },
         {"19 October", "GP China: Shanghai" },
         {"02 November", "GP Brasil: Interlagos"}
      };

      /// <summary>
      /// Date of each race as day, month and year minus 2000. GetNextGP builds a DateTime from
      /// these, so each row must form a valid date.
      /// </summary>
      public int[,] dtinfo = new int[cNR_OF_CIRCUITS, 3]
      {//  day, mnd ,year(-2000)
         {16,3,8},
         {23,3,8},
         {6,4,8},
         {27,4,8},
         {11,5,8},
         {25,5,8},
         {8,6,8},
         {22,6,8},
         {6,7,8},
         {20,7,8},
         {3,8,8},
         {24,8,8},
         {7,9,8},
         {14,9,8},
         {28,9,8},
         {12,10,8},
         {19,10,8},
         {2,11,8}
      };

      /// <summary>
      /// Eight finishing places per circuit, zero-based by circuit. Both loaders accept only values
      /// in 0..NR_DRIVERS, which is the row range of driver. DownloadFile overwrites every row,
      /// while LoadResults overwrites only the rows it reads from the registry.
      /// </summary>
      public int[,] results = new int[cNR_OF_CIRCUITS, 8]
      {  // the results can be overwritten by loading data or web updates
         { 9,10, 17,1, 11,14,3, 16},
         { 16,12,11,20, 9,10,22,1 },
         { 13,16,12,10, 11,20,22,17 },
         { 16,13,9,12, 22,4,14,20 },
         { 13,9,16,12, 10,1,22,17 },
         { 9,12,13,22, 21,2,14,11 },
         { 12,10,6,8, 13,20,2,21 },
         { 13,16,20,11, 12,22,15,1 },
         { 9,10,2,16, 11,1,20,14 },
         { 9,15,13,10, 11,16,12,21 },
         { 11,8,16,1, 9,15,20,12 },
         { 13,9,12,11, 20,21,8,17 },
         { 13,10,9,1, 21,12,3,22 },
         { 21,11,12,1, 10,13,9,22 },
         { 1,17,9,8, 21,10,6,14 },
         { 1,12,16,15, 20,21,13,22 },
         { 9,13,16,1, 10,12,8,15 },
         { 13,1,16,21, 9,8,11,20 }
      };

      /// <summary>
      /// Set from the data rather than kept as given. LoadResults marks a circuit finished when it
      /// has a nonzero pole or a stored flag of 1. DownloadFile marks it finished when its pole
      /// field is nonzero.
      /// </summary>
      public bool[] finished = new bool[cNR_OF_CIRCUITS] 
      { 
         false,false,false,false,false,
         false,false,false,false,false,
         false,false,false,false,false,
         false,false,false    
      };

      /// <summary>
      /// One value per circuit, zero-based. A value of 0 tells LoadResults to look in the registry,
      /// and tells DownloadFile that the race has no result yet.
      /// </summary>
      public int[] poles = new int[cNR_OF_CIRCUITS] 
      { 
         9,13,12,16,13,
         13,9,16,11,9,
         9,13,9,21,13,
         9,9,13
      };


      /// <summary>
      /// Nine text columns per circuit, zero-based by circuit. Some cells are empty strings.
      /// </summary>
      public string[,] moreinfo = new string[cNR_OF_CIRCUITS,9] 
      {  { "15:30/04:30 (L/UTC)", "Albert park", "Melbourne", "grandprix.com.au","5.303 km/3.212 mile","307.574km/191.118m","58","1:24,215","M.Schumacher" },
         { "15:00/07:00 (L/UTC)", "Sepang Int. Circuit", "Kuala Lumpur", "malaysiangp.com.my","5.543 km/3.444 mile","310.408km/192.879m","56","1:34,223","J.P. Montoya" },
         { "14:30/11:30 (L/UTC)", "Bahrain Int. Circuit", "Bahrain", "bahraingp.bh","5.412 km/3.365 mile","308.328km/191.777m","57","1:30,252","M.Schumacher" },
         { "14:00/12:00 (L/UTC)", "Circuit de Catalunya", "Barcelona", "circuitcat.com","4.627 km/2.892 mile","305.256km/190.785m","66","1:22,680","F.massa" },
         { "15:00/12:00 (L/UTC)", "Istanbul Park", "Pendik", "msoistanbul.com","5.338 km/3.342 mile","309.356km/193.606m","58","1:24.770","J.P. Montoya"},
         { "14:00/12:00 (L/UTC)", "Circuit de Monaco", "Monte Carlo", "acm.mc","3.340 km/2.087 mile","260.520km/162.825m","78","1:14,439", "M.Schumacher"},
         { "13:00/17:00 (L/UTC)", "Circuit G. Villeneuve", "Montreal", "grandprix.ca","4.361 km/2.727 mile","305.270km/190.794m","70","1:13,622", "R.Barrichello"},
         { "14:00/12:00 (L/UTC)", "Nevers Magny Cours", "Magny-Cours", "magnyf1.com","4.411 km/2.757 mile","308.586km/192.866m","70","1:15,377", "M.Schumacher"},
         { "13:00/12:00 (L/UTC)", "Silverstone Circuit", "Silverstone", "silverstone-circuit.co.uk","5.141 km/3.194 mile","308.355km/191.604m","60","1:18,739","M.Schumacher" },
         { "14:00/12:00 (L/UTC)", "Hockenheimring", "Hockenheim", "hockenheimring.de","4.574 km/2.842 mile","306.458km/191.536m","67","1:13,780","K.Räikonen" },
         { "14:00/12:00 (L/UTC)", "Hungaroring", "Budapest", "hungaroring.hu","4.381 km/2.739 mile","306.663km/191.664m","70","1:19.071","M. Schumacher" },
         { "14:00/12:00 (L/UTC)", "Valencia Street", "Valencia", "", "5.473 km/3.420 mile","306.488km/191.464m","57","",""},
         { "14:00/12:00 (L/UTC)", "Spa-Francorchamps", "Spa", "Circuit length","6.973 km/4.358 mile","306.810/191.751m","44","1:45:108","R.Räikonen" },
         { "14:00/12:00 (L/UTC)", "AD Nazionale di Monza","Monza","monzanet.it","5.793 km/3.599 mile","306.720/190.601m","53","1:21:046","R.Barrichello" },
         { "20:00/12:00 (L/UTC)", "Singapore", "Singapore", "singaporegp.sg", "5.067 km/3.148 mile","309.087km/193.179m","61","","" },
         { "13:30/04:30 (L/UTC)", "Fuji Speedway","Oyama","Circuit length","4.563 km/2.851 mile","305.721km/191.075m","67","1:28:193", "L. Hamilton" },
         { "15:00/07:00 (L/UTC)", "Shanghai Int. Circuit", "Shanghai", "icsh.sh.cn", "5.451km/3.387 mile", "307.573/192.233m","56","1:32:238","M. Schumacher" },
         { "14:00/17:00 (L/UTC)", "ADrome Carlos Pace", "Interlagos", "gpbrasil.org", "4.309 km/2.677 mile","305.909km/190.083m","71","1:11,473", "J.P. Montoya" }   
      };
      
      /// <summary>
      /// Row 0 is blank, so a value of 0 in poles or results points at no driver. Rows
      /// 1..cNR_OF_DRIVERS hold ten text columns each, which is why the table has cNR_OF_DRIVERS +
      /// 1 rows.
      /// </summary>
      public string[,] driver = new string[cNR_OF_DRIVERS + 1,10]
      {
         {"","","","","","","","","",""},
         
         {"Alonso"  ,"3","Fernando" ,"29 July 1981",  "Spanish", "04 Mar 2001",      "2","05","1.71 m","68 kg"},        // #1
         {"Barrichello" ,"8","Rubens","23 May 1972","Brazilian", "14 Mar 1993",      "0","17","1.72 m","74 kg"},          
         {"Bourdais" ,"7","Sébastien","28 Feb 1979",  "French", "16 Mar 2008",       "0","14","1.79 m","72 kg"},
         {"Button","8","Jenson",    "19 Jan 1980","British", "12 Mar 2000",      "0","16","1.82 m","74 kg"},        // #4
         {"Davidson"     ,"9","Anthony","18 April 1979",  "British", "20 March 2002","0","19","1.60 m","55 kg"}, 
         {"Coulthard" ,"5","David","27 March 1971","Scottish", "29 May 1994","0","09","1.82 m","75 kg"},
         {"Fisichella","10","Giancarlo","14 Jan 1973","Italian","10 Mar 1996","0","21","1.72 m","70 kg"},        // #7
         {"Glock" ,"6","Timo","18 March 1982",  "German", "2004",     "0","12","1.69 m","64 kg"},
         {"Hamilton" ,"11","Lewis","07 Jan 1985",    "British", "18 Mar 2008",      "0","22","1.74 m","64 kg"},        // #9
         {"Heidfeld" ,"2","Nick","19 May 1977",      "German", "12 Mar 2000",       "0","03","1.64 m","59 kg"},        // #10
         {"Kovalainen","11","Heikki","19 Oct 1981",  "Finnish", "18 March 2008","0","23","170 m","63 kg"},
         {"Kubica"  ,"2","Robert","7 Dec 1984", "Polnish", "6 Aug 2006",      "0","04","1.84 m","73 kg"},        // #12
         {"Massa"   ,"1","Felipe","25 April 1981", "Brazilian","7 Mar 2002", "0","02","1,66 m","59kg"},         
         {"Nakajima" ,"4","Kazuki","11 Jan 1985",    "Japan", "16 Mar 2008",        "0","08","1.75 m","62 kg"},        // #14
         {"Piquet Jr" ,"3","Nelson","25 July 1985",   "Brazilian", "16 Mar 2008",       "0","06","1.70 m","63 kg"},        // #15
         {"Räikkönen","1","Kimi","17 Oct 1979",        "Finnish", "04 Mar 2001",        "0","01","1.74 m","71 kg"},         
         {"Rosberg" ,"4","Nico","27 June 1985",       "German", "12 mar 2006",        "0","07","1.78 m","69 kg"},        // #17
         {"Sato"  ,"9","Takuma","28 Jan 1977",        "Japan", "03 Mar 2002",        "0","18","1.63 m","60 kg"},        // #18
         {"Sutil","10","Adrian","11 Jan 1983",        "German", "18 Mar 2008",        "0","20","1.83 m","75 kg"},        // #19
         {"Trulli","6","Jarno", "13 July 1974",        "Italian", "09 Mar 1997",        "0","11","1.73 m","60 kg"},        // #20
         {"Vettel","7","Sebastian", "3 July 1985",        "German", "16 Mar 2008",        "0","15","1.76 m","62 kg"},        // #21
         {"Webber"   ,"5","Mark","27 Augst 1976",      "Australian", "03 Mar 2002",        "0","10","1.84 m","74 kg"},        // #22
         // test drivers and reserves
         {"Asmer"   ,"2","Marko","30 July 1984",      "Estonian", "--",        "0","32","1.69 m","68 kg"},
         {"Badoer"   ,"1","Luca","25 Jan 1971",        "Italian", "1993",        "0","31","1.71 m","75 kg"},
         {"Buemi","5","Sébastien", "31 Oct 1988",        "Swiss", "--",        "0","35","1.76 m","63 kg"},
         {"Conway" ,"8","Mike","19 Aug 1983",        "British", "--",        "0","38","1.73 m","67 kg"},
         {"De la Rosa","11","Pedro","14 Feb 1971","Spanisch", "03 April 2005","0","41","1.77 m","74 kg"},
         {"Di Grass" ,"3","Lucus","11 Aug 1984", "Brazilian", "--", "0","33","1.80 m","75 kg"},
         {"Gené" ,"1","Marc","29 March 1974", "Spanish", "March 1999", "0","31 ","1.75 m","70 kg"},
         {"Garde vd"  ,"10","Giedo","24 April 1985",  "Dutch", "--",        "0","40","1.82 m","73 kg"},
         {"Hülkenberg","4","Nicolas","19 Aug 1987",  "German", "--",        "0","34","1.84 m","70 kg"},
         {"Karthikeyan","4","Narain","14 Jan 1977", "Indian", "06 March 2005","0","34 ","1.70 m","62 kg"},
         {"Klien"  ,"2","Christian","2 Feb 1983", "Austria", "7 Mar 2005","0","32 ","1,69m","68kg"},
         {"Kobayashi","6","Kamui","13 Sept 1986",        "Japan", "--",        "0","36","1.68 m","57 kg"},
         {"Liuzzi","10","Vitantonio","6 Aug 1980",        "Italian", "24 April 2005",        "0","40 ","1.68 m","65 kg"},
         {"Paffett","11","Gary","24 March 1981",        "British", "03 April 2005", "0","41 ","1.75 m","76 kg"},
         {"Rossiter" ,"9","James","25 July 1985",        "British", "--",     "0","39","1.70 m","65 kg"},
         {"Yamamoto"  ,"3","Sakon","9 July 1982",        "Japan", "--",        "0","33 ","1.72 m","63 kg"},
         {"Wurz","8","Alexander", "15 Feb 1974",        "Austrian", "16 June 1997",        "0","38 ","1.86 m","77 kg"}
      };

      /// <summary>
      /// Like driver, row 0 is blank and rows 1..cNR_OF_TEAMS hold the entries, with eight text
      /// columns each.
      /// </summary>
      public string[,] team = new string[cNR_OF_TEAMS + 1,8]
      {
         {"","","","","","","","0"}, 
         {"Ferrari","Ferrari V8 056","Italy", "21 May 1950","www.ferrari.it","Shell", "Stefano Domenicali" ,"3"},       // #1
         {"BMW Sauber","BMW V8 P86/8","Germany","14 Mar 1993","www.bmw-sauber-f1.com","","Mario Theissen","8"},           // #2   
         {"Renault","Renault V8 RS27","France","16 Jul 1977","www.renaultf1.com","Elf","Flavio Briatore","1"},             // #3
         {"Williams","Toyota V8 RVX-08","Great Britain","04 May 1969","www.bmwwilliamsf1.com","Petrobras","Frank Williams","5"},   // #4
         {"Red Bull","Renault V8","Austria","06 Mar 2005","www.redbullracing.com","Castrol","Christian Horner","7"},      // #5
         {"Toyota","Toyota V8 RVX-08","Japan","03 Mar 2002","www.toyota-f1.com","Esso","Tadashi Yamashina","4"},          // #6
         {"Toro Rosso","Ferrari V8 056","Italy","12 Mar 2006","www.tororosso.com","","Franz Tost","10"},                    // #7
         {"Honda","Honda V8 RA808E","Japan","07 Mar 1999","www.barf1.com","Eneos","Ross Brawn","6"},                   // #8
         {"Super Aguri","Honda V8 RA808E","Japan","12 Mar 2006","www.superaguri-f1.com","","Aguri Suzuki","11"},        // #9
         {"Force India","Ferrari V8 056","India","16 Mar 2008","www.forceindiaf1.com","Elf","Colin Kolles","9"},                   // #10
         {"McLaren","Mercedes V8 FO 108V","Great Britain","22 May 1966","www.mclaren.com","Mobil 1","Ron Dennis","2"}    // #11
      };

      public main()
      {
         // Required for Windows Form Designer support
         InitializeComponent();
         // The table initializers have already run at this point, so dtinfo is filled. GetNextGP
         // uses the constant rather than NR_OF_CIRCUITS, so it works even though the copies are
         // set after this line.
         nCircuitNr = GetNextGP();
         NR_OF_CIRCUITS = cNR_OF_CIRCUITS;
         NR_DRIVERS = cNR_OF_DRIVERS;
         NR_TEAMS  = cNR_OF_TEAMS;
         // Loads resources by name from this form's own assembly.
         rm = new System.Resources.ResourceManager("F1.Properties.Resources", this.GetType().Assembly);
         // This must come after the NR_ copies are set. LoadResults loops up to NR_OF_CIRCUITS and
         // range-checks values against NR_DRIVERS, and both would still be 0 before the lines
         // above.
         LoadResults(); // load prev entered data fom registry
      }


      /// <summary>
      /// Returns the 1-based number of the first race whose date is today or later, or 0 once every
      /// date has passed. For example, if today falls after row 0's date but not after row 1's, the
      /// loop breaks at i = 1 and the method returns 2. Only the date part is compared, because
      /// DateTime.Today has a midnight time.
      /// </summary>
      public int GetNextGP()
      {
         DateTime dcur = DateTime.Today;
         DateTime dpre  ;
         int i;

         for (i=0; i<cNR_OF_CIRCUITS; i++)
         {
            dpre = new DateTime ( 2000+dtinfo[i,2], dtinfo[i,1], dtinfo[i,0]);
            if (dcur<=dpre) break; 
         }

         // When the loop finishes without a break, i equals the count. The method then returns 0,
         // so the calendar view is shown instead of a race.
         if (i == cNR_OF_CIRCUITS) return 0; else return i+1;
      }

      /// <summary>
      /// Makes the screen match nCircuitNr. The caption comes from races, and the gp marker is laid
      /// over the matching race picture. A value outside 0..NR_OF_CIRCUITS changes nothing.
      /// </summary>
      public void UpdateForm()
      {
         if ((nCircuitNr>=0) && (nCircuitNr <= NR_OF_CIRCUITS)) 
         { 
            btnInfo.Text = races[nCircuitNr];

            // Each race case copies the position of the control race1..race18 whose number equals
            // nCircuitNr. Because gp has the same 24x24 size as those controls, it covers that
            // picture exactly.
            switch (nCircuitNr)
            {
               // The calendar view has no circuit to mark, so the marker is hidden rather than
               // moved.
               case 0:  // information about calendar
                  gp.Visible = false;
                  break;
               case 1:
                  gp.Visible = true;
                  gp.Left = race1.Left;
                  gp.Top = race1.Top;
                  break;
               case 2:
                  gp.Visible = true;
                  gp.Left = race2.Left;
                  gp.Top = race2.Top;
                  break;
               case 3:
                  gp.Visible = true;
                  gp.Left = race3.Left;
                  gp.Top = race3.Top;
                  break;
               case 4:
                  gp.Visible = true;
                  gp.Left = race4.Left;
                  gp.Top = race4.Top;
                  break;
               case 5:
                  gp.Visible = true;
                  gp.Left = race5.Left;
                  gp.Top = race5.Top;
                  break;
               case 6:
                  gp.Visible = true;
                  gp.Left = race6.Left;
                  gp.Top = race6.Top;
                  break;
               case 7:
                  gp.Visible = true;
                  gp.Left = race7.Left;
                  gp.Top = race7.Top;
                  break;
               case 8:
                  gp.Visible = true;
                  gp.Left = race8.Left;
                  gp.Top = race8.Top;
                  break;
               case 9:
                  gp.Visible = true;
                  gp.Left = race9.Left;
                  gp.Top = race9.Top;
                  break;
               case 10:
                  gp.Visible = true;
                  gp.Left = race10.Left;
                  gp.Top = race10.Top;
                  break;
               case 11:
                  gp.Visible = true;
                  gp.Left = race11.Left;
                  gp.Top = race11.Top;
                  break;
               case 12:
                  gp.Visible = true;
                  gp.Left = race12.Left;
                  gp.Top = race12.Top;
                  break;
               case 13:
                  gp.Visible = true;
                  gp.Left = race13.Left;
                  gp.Top = race13.Top;
                  break;
               case 14:
                  gp.Visible = true;
                  gp.Left = race14.Left;
                  gp.Top = race14.Top;
                  break;
               case 15:
                  gp.Visible = true;
                  gp.Left = race15.Left;
                  gp.Top = race15.Top;
                  break;
               case 16:
                  gp.Visible = true;
                  gp.Left = race16.Left;
                  gp.Top = race16.Top;
                  break;
               case 17:
                  gp.Visible = true;
                  gp.Left = race17.Left;
                  gp.Top = race17.Top;
                  break;
               case 18:
                  gp.Visible = true;
                  gp.Left = race18.Left;
                  gp.Top = race18.Top;
                 break;
            }
        }
      }


      /// <summary>
      /// Steps to the next race and wraps from the last back to 1. From the calendar view (0) it
      /// goes to 1, and it never returns to 0.
      /// </summary>
      public void CircuitForward()
      {
         if (nCircuitNr >= NR_OF_CIRCUITS)
            nCircuitNr = 1;
         else
            nCircuitNr++;
      }

      /// <summary>
      /// Steps back and wraps from 1 to NR_OF_CIRCUITS. From 0 the test nCircuitNr &lt;= 1 also
      /// jumps to the last race.
      /// </summary>
      public void CircuitBackward()
      {
         if (nCircuitNr <= 1 )
            nCircuitNr = NR_OF_CIRCUITS;
         else
            nCircuitNr--;
      }


      #region Intermediate forms
      /// <summary>
      /// Each Show method follows the same pattern: build a new dialog, hand it the given main form
      /// through frmMain, and show it modally. The call returns only after the dialog closes.
      /// Callers pass this form.
      /// </summary>
      public void ShowCalendar(main frm)
      {
         calendar frmCal = new calendar();
         frmCal.frmMain = frm;
         frmCal.ShowDialog();
      }

      public void ShowDrivers(main frm)
      {
         drivers frmDrv = new drivers();
         frmDrv.frmMain = frm;
         frmDrv.ShowDialog();
      }

      public void ShowTeams(main frm)
      {
         teams frmTeam = new teams();
         frmTeam.frmMain = frm;
         frmTeam.ShowDialog();
      }

      public void ShowCars (main frm)
      {
         cars frmCars = new cars();
         frmCars.frmMain = frm;
         frmCars.ShowDialog();
      }

      public void ShowRace (main frm)
      {
         raceinfo frmRace = new raceinfo();
         frmRace.frmMain = frm;
         frmRace.ShowDialog();
      }

      public void ShowChampionship (main frm)
      {
         championship frmChamp = new championship();
         frmChamp.frmMain = frm;
         frmChamp.ShowDialog();
      }


     public void ShowAbout(main frm)
      {
         about frmInfo = new about();
         frmInfo.frmMain = frm;
         frmInfo.ShowDialog();
      }
 
      #endregion 
  
      


      /// <summary>
      /// Both buttons change the selection first and then call UpdateForm, because the step methods
      /// only change the number and never touch the screen.
      /// </summary>
      private void btnForward_Click(object sender, System.EventArgs e)
      {
         CircuitForward();
         UpdateForm();
      }

      private void btnBack_Click(object sender, System.EventArgs e)
      {
         CircuitBackward();
         UpdateForm();
      }

      /// <summary>
      /// KeyPreview is on, so the form sees these keys before the focused control does.
      /// ProcessDialogKey lets Left, Right and Enter reach this handler. Enter acts like clicking
      /// btnInfo.
      /// </summary>
      private void Form1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
      {
         if ( e.KeyCode == Keys.Left ) { CircuitBackward();UpdateForm() ; }
         if ( e.KeyCode == Keys.Right ) { CircuitForward();UpdateForm(); }
         if ( e.KeyCode == Keys.Enter) btnInfo_Click(sender, e);
      }

      /// <summary>
      /// Left, Right and Enter go on to Form1_KeyDown instead of moving the focus between the
      /// buttons or clicking the focused one.
      /// </summary>
      protected override bool ProcessDialogKey(Keys keyData)
      {
         // Returning false tells the base class the key was not handled as a dialog key, so it is
         // passed on to the KeyDown handling.
         if ((keyData == Keys.Left) || (keyData == Keys.Right) || (keyData == Keys.Enter)) return false;
         return base.ProcessDialogKey(keyData);
      }

      /// <summary>
      /// Every race picture shares this handler. It gets the race number from the control name, so
      /// the names must stay "race" followed by 1..18.
      /// </summary>
      private void btnRace_Click(object sender, System.EventArgs e)
      {
         PictureBox pb = (PictureBox) sender;
         
         // Substring(4) drops the "race" prefix, so "race12" gives 12. That matches the case
         // numbers in UpdateForm and the 1-based nCircuitNr.
         short gpnr = short.Parse(pb.Name.Substring(4));
         // The first click on a picture only selects that race. A second click on the already
         // selected race opens its dialog.
         if (nCircuitNr == gpnr) { UpdateForm();  ShowRace(this); }
         else 
         { nCircuitNr = gpnr; UpdateForm(); } 
      }

      private void btnInfo_Click(object sender, System.EventArgs e)
      {
         // A race opens its detail dialog, while the calendar view (0) opens the calendar dialog.
         if (nCircuitNr!=0) ShowRace(this);
         else ShowCalendar(this);
      }

      private void Form1_Load(object sender, System.EventArgs e)
      {
          // Places the marker for the circuit chosen in the constructor, once the controls exist.
          UpdateForm(); 
      }

      private void calendar_Click(object sender, System.EventArgs e)
      {
        ShowCalendar(this); 
      }

      private void gp_Click(object sender, System.EventArgs e)
      {
         ShowRace(this);
      }

      private void drivers_Click(object sender, System.EventArgs e)
      {
         ShowDrivers(this);
      }

      private void teams_Click(object sender, System.EventArgs e)
      {
         ShowTeams(this);
      }

      private void cars_Click(object sender, System.EventArgs e)
      {
        ShowCars(this);
      }

      private void championship_Click(object sender, System.EventArgs e)
      {
         ShowChampionship(this);
      }

      private void menuAbout_Click(object sender, System.EventArgs e)
      {
         ShowAbout(this);        
      }

      /// <summary>
      /// Bound to the "Update" menu entry.
      /// </summary>
      private void menuItem1_Click(object sender, System.EventArgs e)
      {
         // internet update 
         DownloadFile();        
      }
//--------------


      public void DownloadFile()
      {
         // Fetches the results data over HTTP with a GET. Only the first line of the response is
         // read.
         HttpWebRequest Req = (HttpWebRequest)WebRequest.Create    ("http://www.raceresults.example/download/F1_2008.dat");
         // Set the HttpWebRequest Method property
         Req.Method = "GET";

         // Send the GetResponse method to download and store the response     
         HttpWebResponse Resp;
         Stream str;
         StreamReader reader;
         string strInput;

         try 
         {
            Resp = (HttpWebResponse)Req.GetResponse();
            str = Resp.GetResponseStream();
            reader = new StreamReader(str);
            strInput = reader.ReadLine();

            // The line must split into at least 4 + NR_OF_CIRCUITS*10 fields. For 18 circuits that
            // is 184 fields, indices 0..183, and 183 is the highest index read below (13 + 17*10).
            // A missing or shorter line goes to the error branch and leaves the tables as they
            // were.
            if ((strInput!=null) && (strInput.Split(',').Length >= 4 + NR_OF_CIRCUITS*10)) 
            {
               short nRaceCnt = 0;
               Array InputArray = strInput.Split(',');
               reader.Close() ;
               str.Close();
               // The whole line is already in strInput, so the reader, stream and request are
               // closed before parsing starts.
               Req.Abort();
               short[] sInput = new short[InputArray.Length];
               sInput[0] = 0; // offset 0 not used in this strInput
               // Fields 1 and up are parsed as short. Any value outside 0..NR_DRIVERS becomes 0,
               // and that includes the version field. A field that is not a number, or does not
               // fit in a short, throws, which lands in the catch below. Because all fields are
               // parsed before anything is stored, a bad field leaves poles, results and finished
               // unchanged.
               for (short j=1;j<InputArray.Length;j++) 
               {
                  sInput[j] = short.Parse(InputArray.GetValue(j).ToString());
                  if ((sInput[j] < 0) || (sInput[j] > NR_DRIVERS)) sInput[j] = 0;
               }
			   // A version mismatch only warns the user; the update still goes ahead.
			   if  (sInput[2] != ApplVersionUpdate)
                  MessageBox.Show("The driverslist in your F1 version is not up-to-date.\nRace results can be incorrect.\n\nPlease get the latest program version from: 'mobile.raceresults.example'","Update Warning"); 

               // loaded results
               for (short i=0;i<NR_OF_CIRCUITS;i++) 
               {
                  // Circuit i uses a block of ten fields starting at 5 + i*10. The first is the
                  // pole and the next eight are the places; for i = 0 those are fields 5 and
                  // 6..13. A nonzero pole marks the race finished and is counted.
                  if (sInput[5+i*10] != 0) 
                  { 
                     nRaceCnt++; 
                     finished[i] = true; 
                  }
                  else finished[i] = false;

                  // Every circuit is overwritten, including unfinished ones, so their places
                  // become whatever the line holds, usually zeros.
                  poles[i] = sInput[5+i*10];
                  results[i,0] = sInput[6+i*10];
                  results[i,1] = sInput[7+i*10];
                  results[i,2] = sInput[8+i*10];
                  results[i,3] = sInput[9+i*10];
                  results[i,4] = sInput[10+i*10];
                  results[i,5] = sInput[11+i*10];
                  results[i,6] = sInput[12+i*10];
                  results[i,7] = sInput[13+i*10]; 
               }

               // Results are saved only when at least one race has a pole. nRaceCnt also picks the
               // caption: with 5 finished races it shows races[5], the fifth race, because entry 0
               // of races is the calendar text.
               if (nRaceCnt != 0) 
               {
                  // SaveResults writes to HKLM. If that throws, the catch below shows the
                  // connection error, even though the in-memory tables have already been updated.
                  SaveResults();
                  MessageBox.Show("The race results ("+races[nRaceCnt]+") are updated now!","Update Status");  
               }
               else MessageBox.Show("No race result data available yet!","Update Status");  
             }
               else 
            {
               Resp.Close();
               MessageBox.Show("F1 has received incorrect data.\nRace results are NOT updated","Update ERROR");  
             }
         
            }
          catch 
            {
               // Network errors, parse errors and registry write errors all end up here and show
               // the same message.
               MessageBox.Show("F1 was unable to update the race results.\nCheck your internet connection.","Update ERROR");  
            } 
  
      }

 
     
      /// <summary>
      /// Sorts the rows of a ListView by one column. Each item is wrapped in a SortWrapper that
      /// holds the column index, the list is sorted with a SortComparer built from
      /// CColumn.ascending, and the items are added back in the new order.
      /// </summary>
      public  void SortColumn(ListView lv, int Column, ColHeader CColumn)
      {   // sort any column
          int numItems= lv.Items.Count;
 
          // BeginUpdate and EndUpdate hold off repainting while all items are removed and added
          // back.
          lv.BeginUpdate();
 
          ArrayList  sortArray= new ArrayList();
          for (int x=0; x<=numItems-1; x++)    
          {
            SortWrapper sortWrap= new SortWrapper(lv.Items[x], Column);
            sortArray.Add(sortWrap);
          }
       
          sortArray.Sort(0, sortArray.Count, new SortWrapper.SortComparer(CColumn.ascending));        
               
          // The wrappers still hold the original items, so clearing the list loses nothing before
          // they are re-added.
          lv.Items.Clear();
 
          for (int x=0; x<=numItems-1; x++) 
          {
             lv.Items.Add(((SortWrapper)sortArray[x]).sortItem);
          }
          lv.EndUpdate(); 
      } // end sort





// ----------------------
// REGISTRY Save/Load Methods Values
// ----------------------
      private void LoadResults()
      {
         // run once after start
         int dwValue;
         // Registry layout: one subkey per circuit under the program's key in HKLM\Software, named
         // by the 1-based circuit number. Each subkey holds DWORD values "finished" (0 or 1) and
         // "pole", and a string "race" with eight comma-separated numbers. SaveResults writes the
         // same layout.
         string strRes;
         // prev GP is finished ?

         for (int i=0; i<NR_OF_CIRCUITS; i++)
         {
		 
		   // Only circuits whose pole is 0 are read from the registry. Any circuit with a nonzero
		   // pole is taken as finished and keeps its built-in values.
		   if (poles[i] == 0) 
		   { 
	          // CreateSubKey opens the key, or creates it if it is missing. It sits outside the
	          // try blocks, so an exception from it leaves LoadResults and the constructor.
	          RegistryKey myReg = Registry.LocalMachine.CreateSubKey(@"Software\TaldeTo\F1 2008\"+(i+1));

		      finished[i] = false;
          
		  
	          try
	          {
		         if (myReg.GetValue("finished")!=null)
		         {
                    // The cast expects a DWORD. A value of another type throws, which ends the
                    // load for this and all later circuits.
                    dwValue= (int)myReg.GetValue("finished");
			        if (dwValue==1) finished[i] = true; 
		         }
	          }
	             catch
	          { 
                 // Setting i to the count together with break ends the whole loop. Circuits after
                 // this one keep their initial values, and their finished flags stay as the array
                 // was initialized.
                 i=NR_OF_CIRCUITS; 
                 break; 
              }
			  
		      poles[i] = 0;
	          try
	          {
		         if (myReg.GetValue("pole")!=null)
		         {
			        // SaveResults stores the pole as an int, so this cast matches what it writes.
			        dwValue = (int) myReg.GetValue("pole");
			        // A stored pole is accepted only in 0..NR_DRIVERS. Otherwise poles[i] stays 0.
			        if ((dwValue >= 0) && (dwValue<=NR_DRIVERS))
			        {
				       poles[i] = dwValue; 
                    }
			     }
	              }
	                 catch
                  { 
                     // A pole read failure clears this circuit's finished flag, then stops loading
                     // like the other failures do.
                     finished[i] = false; i=NR_OF_CIRCUITS; break; 
                  }
        
  
	          try
	          {
		         if (myReg.GetValue("race")!=null)
		         {
			        // The string has the form "9,10,17,1,11,14,3,16", one number per place. If it
			        // has fewer than eight parts, GetValue throws; a part that is not a number
			        // makes short.Parse throw. Either way the catch below clears the circuit.
			        strRes = (string) myReg.GetValue("race");
                    Array myArray = strRes.Split (',');  // get kommavalues from string
                    for (int k=0; k<8; k++) 
                    {  
			           dwValue = short.Parse(myArray.GetValue(k).ToString()); 
                       // A value outside 0..NR_DRIVERS is skipped, so that place keeps its
                       // previous number instead of being set to 0.
                       if ((dwValue >= 0) && (dwValue<=NR_DRIVERS)) results[i,k] = dwValue; 
                    }
		          }
		         }
	          catch
	          { 
		         // When the results string fails, this circuit is reset entirely: pole 0, not
		         // finished and all places 0. Loading then stops.
		         poles[i] = 0;
		         finished[i] = false;

		         for (int k=0; k<8; k++) results[i,k] = 0;
		         i=NR_OF_CIRCUITS; break;
	          }
		  } 
		  else finished[i] = true;
		}
      }


      /// <summary>
      /// Writes every circuit, not only changed ones, in the layout LoadResults reads. Nothing is
      /// caught here: an exception stops the loop with the earlier circuits already written, and
      /// the caller decides what happens next.
      /// </summary>
      private void SaveResults()
      {
         for (int i=0; i<NR_OF_CIRCUITS; i++)
         {
            RegistryKey myReg = Registry.LocalMachine.CreateSubKey(@"Software\TaldeTo\F1 2008\"+(i+1));
            
            // Stored as 1 or 0 because LoadResults treats only the value 1 as finished.
            if (finished[i]) myReg.SetValue("finished",1);
            else myReg.SetValue("finished",0);
            myReg.SetValue("pole",poles[i]);
            // Joins the eight places with commas, the format that LoadResults splits apart again.
            myReg.SetValue("race",results[i,0]+","+results[i,1]+","+results[i,2]+","+results[i,3]+
               ","+results[i,4]+","+results[i,5]+","+results[i,6]+","+results[i,7]);
            // Each key is closed inside the loop, so at most one key is open at a time.
            myReg.Close();
         }

      }
  


      private void main_Closing(object sender, System.ComponentModel.CancelEventArgs e)
      {
         // Results are written on every close. Where the registry can't be written, as for a user
         // without rights to HKLM, they are not saved and the program still closes.
         try { SaveResults(); } catch { }
      }

   }
}
