/*
 * A flash-card vocabulary drill. It reads tab-separated question/answer pairs from a text file,
 * shows one random question, reveals the answer on request and lets the user mark it known or not
 * known. Known entries leave the working table, and entries marked not known are also kept in a
 * second table. Progress is written to a side file, and if that file exists when loading, it
 * replaces the full set. An optional archive next to the file is extracted into a temp folder, and
 * "<name>" markers in entries play the matching mp3 through MCI.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using SimpleAudioVideoPlayback;

namespace verbum
{
	
	/// <summary>
	/// Beschreibung von FormDiscere.
	/// </summary>
	public class FormDiscere : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button btnHelp;
		private Button btnPlayA;
		private Button btnPlayF;
		private System.Windows.Forms.Timer timer;
		private System.Windows.Forms.RichTextBox rtbAntwort;
		private System.Windows.Forms.RichTextBox rtbFrage;
		private System.Windows.Forms.Button btnNeustart;
		private System.Windows.Forms.ProgressBar pb;
		private System.Windows.Forms.CheckBox cbinvers;
		private System.Windows.Forms.Label lbldatei;
		private System.Windows.Forms.Label lblazusatz;
		private System.Windows.Forms.Button btnnichtgewusst;
		private System.Windows.Forms.Label lblstatistik;
		private System.Windows.Forms.Button btngewusst;
		private System.Windows.Forms.Button btnZeigen;
		private System.Windows.Forms.Label lblfzusatz;
		private System.Windows.Forms.Label lblantwort;
		private System.Windows.Forms.Label lblfrage;

		/// <summary>
		/// Suffix appended to the vocabulary file path to name the progress file.
		/// </summary>
		private const string rext = ".rst";
		/// <summary>
		/// Holds "&lt;" plus the marker text of the current question, so the working-table key can
		/// be rebuilt as lblfrage + lblfzusatz + audioxname.
		/// </summary>
		private string audioxname = "";
		private string audiofrage = "";
		private string audioantwort = "";
		
		/// <summary>
		/// Full set from the vocabulary file in the current direction; its count is the
		/// progress-bar maximum and the base of the final score.
		/// </summary>
		private Hashtable vhashorg = new Hashtable();
		/// <summary>
		/// Entries still to be asked; an entry leaves this table only when marked known.
		/// </summary>
		private Hashtable vhashtmp = new Hashtable();
		/// <summary>
		/// Entries marked not known in this session, keyed in the current direction; they are
		/// written to the progress file first.
		/// </summary>
		private Hashtable vhashrest = new Hashtable();
		/// <summary>
		/// Keys in load order, used only to choose the first question after a load.
		/// </summary>
		private ArrayList varrl = new ArrayList();
		private Random rnd = new Random();
		private string dname = "";
		
		/// <summary>
		/// Set to the Escape key code when the form is closed with Escape.
		/// </summary>
		public int myclose;
		/// <summary>
		/// Becomes true at the first "not known" answer and keeps speichere_datei from deleting the
		/// progress file.
		/// </summary>
		private bool bRest;

		MCIPlayback mci;
		private bool bAudio;
		/// <summary>
		/// Temp subfolder that receives the extracted archive and where all audio names are
		/// resolved.
		/// </summary>
		private string tmpaudiopath;
		
		public FormDiscere(string filename)
		{
			InitializeComponent();
			dname = filename;
			Version v = Assembly.GetExecutingAssembly().GetName().Version;
 			int i = v.ToString().LastIndexOf('.');
			this.Text += " [ Version " + v.ToString().Substring(0,i) + " ]";
			toolTip1.SetToolTip(btnHelp, "Version " + v.ToString());
			toolTip1.SetToolTip(cbinvers, "Abfragerichtung umkehren [Alt+I] ");
			toolTip1.SetToolTip(lbldatei, dname);
			toolTip1.SetToolTip(btnNeustart, "alle Vokabeln kommen zurück in den Stapel");
			toolTip1.SetToolTip(btngewusst, "die Vokabel wird aus dem Stapel entfernt");
			toolTip1.SetToolTip(btnnichtgewusst, "die Vokabel wird später nochmal abgefragt");
			toolTip1.SetToolTip(btnZeigen, "abgefragte Vokabel anzeigen");
			lbldatei.Text = Path.GetFileName(dname);
			rtbFrage.SelectionAlignment = HorizontalAlignment.Center;
			rtbAntwort.SelectionAlignment = HorizontalAlignment.Center;
 		
            mci = new MCIPlayback();
            mci.SetTimeFormat("ms");

			tmpaudiopath = Path.GetTempPath() + "vocx\\";
			
			// The assignment records whether the archive exists, and extraction happens only in
			// that case.
			if (bAudio = File.Exists(dname+"x")){
				Directory.CreateDirectory(tmpaudiopath);
				CSharpZipLib izip = new CSharpZipLib();
				izip.DecompressFile(dname +"x", tmpaudiopath);
			}
            // Runs last because showing the first question needs the controls, the MCI player and
            // tmpaudiopath set up above.
            lade_datei();
  		}

        private void lade_datei()
        {
            vhashorg.Clear();
            varrl = new ArrayList();
            string[] allLines = File.ReadAllLines(dname);
            string[] fields;
            foreach (string sline in allLines)
            {
                // Comment lines starting with "#" and empty lines are skipped; the checkbox
                // decides which column becomes the key.
                if (!sline.StartsWith("#") && sline != "")
                {
                    fields = sline.Split('\t');
                    try
                    {
                        if (!cbinvers.Checked)
                        {
                            vhashorg.Add(fields[0], fields[1]);
                            varrl.Add(fields[0]);
                        }
                        else
                        {
                            vhashorg.Add(fields[1], fields[0]);
                            varrl.Add(fields[1]);
                        }
                    }
                    catch (ArgumentException)
                    {
                        // A duplicate key raises ArgumentException from Hashtable.Add; the user is
                        // told and the line is skipped.
                        MessageBox.Show(fields[0] + "/" + fields[1] + " doppelt", "ACHTUNG!");
                    }
                }
            }
            pb.Maximum = vhashorg.Count;
            pb.Value = 0;
            // With a progress file, the working set and varrl come from it alone, and the bar
            // shows what is done, e.g. 50 total and 12 left gives 38.
            if (File.Exists(dname + rext))
            {
                vhashtmp.Clear();
                varrl = new ArrayList();
                allLines = File.ReadAllLines(dname + rext);
                foreach (string sline in allLines)
                {
                    if (!sline.StartsWith("#"))
                    {
                        fields = sline.Split('\t');
                        if (!cbinvers.Checked)
                        {
                            vhashtmp.Add(fields[0], fields[1]);
                            varrl.Add(fields[0]);
                        }
                        else
                        {
                            vhashtmp.Add(fields[1], fields[0]);
                            varrl.Add(fields[1]);
                        }
                    }
                }
                pb.Value = pb.Maximum - vhashtmp.Count;
                lblstatistik.Text = Convert.ToString(vhashtmp.Count) + " Vokabeln";
            }
            else
            {
                // Without a progress file every entry is still to be asked.
                vhashtmp = (Hashtable)vhashorg.Clone();
                lblstatistik.Text = Convert.ToString(vhashorg.Count) + " Vokabeln";
            }
            // The index stays below vhashtmp.Count, which equals varrl's length because both were
            // filled from the same lines.
            int n = rnd.Next(vhashtmp.Count);
            frage_anzeigen((string)varrl[n]);
        }
        void speichere_datei()
		{
			// Wrong entries go first, then the rest of the working set not already written.
			// Inverted pairs are swapped back, so the file keeps the source column order. Entries
			// marked not known stay in the file even if later known.
			string txt = "";
			foreach(string vocab in vhashrest.Keys)
				txt = txt + (cbinvers.Checked ? vhashrest[vocab] + "\t" + vocab : vocab + "\t" + vhashrest[vocab]) + "\n";
			foreach(string vocab in vhashtmp.Keys)
				if (!vhashrest.Contains(vocab))
					txt = txt + (cbinvers.Checked ? vhashtmp[vocab] + "\t" + vocab : vocab + "\t" + vhashtmp[vocab]) + "\n";

			// The file is deleted only when nothing is left and nothing was marked not known;
			// otherwise it is written as UTF-16.
			if (txt=="" && !bRest)
				File.Delete(dname + rext);
				
			else 
				File.WriteAllText(dname + rext, txt, Encoding.Unicode);
		}
		void frage_anzeigen(string frage)
		{
			
			// Example: "Haus [n.]<haus>" gives audioxname "<haus>" and audio file "haus.mp3" in
			// the temp folder; the '[' split below then gives "Haus " and "[n.]", which rebuild
			// the original key.
			if (frage.IndexOf('<')>=0){
                string[] words = frage.Split('<');
				frage = words[0];
				audioxname = "<"+words[1];
				string audioname = tmpaudiopath + words[1].Replace(">",".mp3");
				if (File.Exists(audioname)) {
					// The question's audio plays at once, and the small button can replay it.
					play_audio(audioname);
					audiofrage = audioname;
					btnPlayF.Visible = true;
				};
					
			}else{
				audioxname = "";
				btnPlayF.Visible = false;
			}
			if (frage.IndexOf('[')>=0){
                string[] words = frage.Split('[');
                lblfrage.Text = words[0];
				lblfzusatz.Text = "["+words[1];
				ShowTextColored(rtbFrage, words[0]);
			}else{
				lblfrage.Text = frage;
				ShowTextColored(rtbFrage, frage);
				lblfzusatz.Text = "";
			}
			// Clears the answer area so the previous answer is not visible with the new question.
			lblantwort.Text = "";
			lblazusatz.Text = "";
			rtbAntwort.Clear();
			btnPlayA.Visible = false;

			// Re-applies centered alignment after ShowTextColored replaced the box contents.
			rtbFrage.SelectionAlignment = HorizontalAlignment.Center;
			rtbAntwort.SelectionAlignment = HorizontalAlignment.Center;
		}
		void antwort_anzeigen()
		{
			btnZeigen.Visible = false;
			btngewusst.Visible = true;
			btnnichtgewusst.Visible = true;
			// The key must be rebuilt exactly as frage_anzeigen split it, or the lookup fails.
			string antwort = (string)vhashtmp[lblfrage.Text + lblfzusatz.Text + audioxname];
			if (antwort.IndexOf('<')>=0){
                string[] words = antwort.Split('<');
				antwort = words[0];
                string audioname = tmpaudiopath + words[1].Replace(">", ".mp3");
                if (File.Exists(audioname))
                {
					play_audio(audioname);
					audioantwort = audioname;
					btnPlayA.Visible = true;
				};
					
			}else{
				btnPlayA.Visible = false;
			}
			if (antwort.IndexOf('[')>=0){
                string[] words = antwort.Split('[');
                lblantwort.Text = words[0];
				lblazusatz.Text = "["+words[1];
				ShowTextColored(rtbAntwort, words[0]);
			}else{
				lblantwort.Text = antwort;
				lblazusatz.Text = "";
				ShowTextColored(rtbAntwort, antwort);
			}
		}
		private string lade_audio(string dname){
			string path = "..\\..\\install\\";
			return path+dname;
		}
        /// <summary>
        /// Opens the file as an MPEG device, starts playback and starts the timer that closes the
        /// device at the end; MCI errors are shown, not thrown.
        /// </summary>
        private void play_audio(string dname)
        {
            try
            {
                mci.Open(dname, "mpegvideo");
				mci.Play();
				timer.Start();
            }
            catch (MCIPlaybackException mciError)
            {
                MessageBox.Show(mciError.Message, "MCI Error");
            }
        }
		/// <summary>
		/// Each "~" is removed and the character after it is colored red. Example: "Ha~us" shows
		/// "Haus", and offset[1] = 2 marks the 'u'.
		/// </summary>
		void ShowTextColored(RichTextBox rtb, string apotext)
		{
            string[] words = apotext.Split('~');
            int[] offset = new int[words.Length];
			rtb.Text = words[0];	
			for (int i =1;i<words.Length;i++)
			{
				int n = rtb.Text.Length;
				rtb.Text = rtb.Text + words[i];
				offset[i] = n;
			}
			for (int j=1;j<words.Length;j++)
			{  		  
				rtb.Select(offset[j],1);	
				rtb.SelectionColor = Color.Red;	
			}
		}

		void FormDiscereKeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Escape)
			{
				// Progress is saved before closing, so Escape keeps the session state.
				speichere_datei();
				Close();
				myclose = (int)Keys.Escape;
			}
		}
		
		void FormDiscereKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.I)
			{
				// Toggling the checkbox then raises CbinversCheckedChanged, which swaps the
				// wrong-answer table and reloads in the new direction.
				abfragerichtung_invertieren();
				cbinvers.Checked = !cbinvers.Checked;
			}
		}
		
		void BtnZeigenClick(object sender, EventArgs e)
		{
			antwort_anzeigen();
			// Focus moves to "gewusst", which shares its location with "Zeigen", so the keyboard
			// stays on the drill.
			btngewusst.Focus();
		}
		
		void BtngewusstClick(object sender, EventArgs e)
		{
			btngewusst.Visible = false;
			btnnichtgewusst.Visible = false;
			string fragealt = lblfrage.Text + lblfzusatz.Text + audioxname;
			// The current question leaves the working set, and the bar moves one step toward its
			// maximum.
			vhashtmp.Remove(fragealt);
			pb.PerformStep();
			lblstatistik.Text = "noch  " + Convert.ToString(vhashtmp.Count) + " Vokabeln\n";
			lblstatistik.Text = lblstatistik.Text+ "falsch " + Convert.ToString(vhashrest.Count) + " Vokabeln\n";

			if (vhashtmp.Count>0)
			{
				btnZeigen.Visible = true;
				btnZeigen.Focus();
				// Keys are copied to an array because Hashtable keys cannot be indexed for a
				// random pick.
				string[] sKey = new String[vhashtmp.Count];
				vhashtmp.Keys.CopyTo(sKey,0);
				int i = rnd.Next(vhashtmp.Count);
				frage_anzeigen(sKey[i]);
			}
			else
			{
				btnZeigen.Visible = false;
				speichere_datei();
				string txt = "";
				// Score example: 20 entries with 3 marked not known gives "17 von 20 auf Anhieb
				// gewusst !".
				int anfang = vhashorg.Count - vhashrest.Count;
				if (vhashrest.Count==0){
					txt = "Perfekt !";
				}else{
					txt = anfang + " von " + vhashorg.Count + " auf Anhieb gewusst !\n";
				}
				MessageBox.Show(txt,"Ergebnis");
				Close();
			}

		}
		
		void BtnnichtgewusstClick(object sender, EventArgs e)
		{
			btngewusst.Visible = false;
			btnnichtgewusst.Visible = false;
			// Once set, the progress file is kept even if the working set is empty.
			bRest = true;
			string frage = lblfrage.Text + lblfzusatz.Text + audioxname;
			string fwoertlich = (string)vhashtmp[frage];
			// The entry stays in the working set, so it can come up again, and is recorded only
			// once in the wrong-answer table.
			if (!vhashrest.Contains(frage)) vhashrest.Add(frage, fwoertlich);
			
			lblstatistik.Text = "noch  " + Convert.ToString(vhashtmp.Count) + " Vokabeln\n";
			lblstatistik.Text = lblstatistik.Text+ "falsch " + Convert.ToString(vhashrest.Count) + " Vokabeln\n";

			if (vhashtmp.Count>0)
			{
				btnZeigen.Visible = true;
				btnZeigen.Focus();
				string[] sKey = new String[vhashtmp.Count];
				vhashtmp.Keys.CopyTo(sKey,0);
				int i = rnd.Next(vhashtmp.Count);
				frage_anzeigen(sKey[i]);
			}
			else
			{
			btnZeigen.Visible = false;

			}
		}
		
		/// <summary>
		/// Draws a thick gray bar above and right of the question label, then a thin frame from the
		/// question top to the bottom of lblazusatz; with designer values h = 207 - 38 + 34 + 2 =
		/// 205.
		/// </summary>
		void FormDiscerePaint(object sender, PaintEventArgs e)
		{
			Point pt = lblfrage.Location;
			Size sf = lblfrage.Size;
			Point pta = lblazusatz.Location;
			Size sa = lblazusatz.Size;
			Graphics g = e.Graphics; 
			

			Color myColor = Color.FromArgb(170,170,170);
    		using (Pen myPen = new Pen(myColor, 10)){
				
				int x = pt.X+10;
				int y = pt.Y-6;
				g.DrawLine(myPen, x, y, x+sf.Width, y);
				x = x+sa.Width-4;
				g.DrawLine(myPen, x, y-5, x, pta.Y+sa.Height-10);
    		}

			myColor = Color.FromArgb(180,180,180);
    		using (Pen myPen = new Pen(myColor, 2)) {
				
				int x = pt.X-1;
				int y = pt.Y-1;
				int w = sf.Width+2;
				int h = pta.Y-pt.Y+sa.Height+2;
				g.DrawLine(myPen, x, y, x+w, y);
				g.DrawLine(myPen, x+w, y, x+w, y+h);
				g.DrawLine(myPen, x, y, x, y+h);
				g.DrawLine(myPen, x, y+h, x+w, y+h);
    		}
    	}
		
		void abfragerichtung_invertieren()
		{
			// Reloads both tables in the direction the checkbox now shows, then picks a random
			// first question.
			lade_datei();
			int n = rnd.Next(vhashtmp.Count);
			frage_anzeigen((string)varrl[n]);
		}
		
		void CbinversCheckedChanged(object sender, EventArgs e)
		{
			// Swaps keys and values so the wrong-answer table matches the new direction that
			// speichere_datei and the handlers expect.
			Hashtable rest = new Hashtable();
			foreach (DictionaryEntry vocab in vhashrest)
				rest[vocab.Value] = vocab.Key;
			vhashrest = rest;
			abfragerichtung_invertieren();
			btngewusst.Visible = false;
			btnnichtgewusst.Visible = false;
			btnZeigen.Visible = true;
		}
		
		void BtnNeustartClick(object sender, EventArgs e)
		{
			// Without the progress file, lade_datei falls back to the full set.
			File.Delete(dname + rext);
			lade_datei();
			btngewusst.Visible = false;
			btnnichtgewusst.Visible = false;
			btnZeigen.Visible = true;
		}
		
		/// <summary>
		/// Whenever this control gets focus, focus moves to the active drill button; the answer
		/// boxes and play buttons use this handler too.
		/// </summary>
		void BtnNeustartEnter(object sender, EventArgs e)
		{
			if (btnZeigen.Visible){
				btnZeigen.Focus();
			}else{
				btnnichtgewusst.Focus();
			}
		}
		
		void BtnHelpEnter(object sender, EventArgs e)
		{
			if (btnZeigen.Visible){
				btnZeigen.Focus();
			}else{
				btnnichtgewusst.Focus();
			}
		}
		
		/// <summary>
		/// Like the other Enter handlers, but the fallback target is "gewusst".
		/// </summary>
		void CbinversEnter(object sender, EventArgs e)
		{
			if (btnZeigen.Visible){
				btnZeigen.Focus();
			}else{
				btngewusst.Focus();
			}
		}
		
		void TimerTick(object sender, EventArgs e)
		{
			// Runs every 250 ms while playback is active and closes the device once the position
			// reaches the length.
			if(mci.GetCurrentPosition() == mci.GetLength())
                mci.Close();
		}
		
		void BtnplayfClick(object sender, EventArgs e)
		{
			play_audio(audiofrage);
		}
		
		void BtnPlayAClick(object sender, EventArgs e)
		{
			play_audio(audioantwort);
		}
		
		void BtnHelpClick(object sender, EventArgs e)
		{
		    // Opens the manual next to the executable through the shell, or shows the path that
		    // was looked for.
		    string path = Path.GetDirectoryName(Application.ExecutablePath);
			string hname = path +@"\vd-manual.pdf";

			if (File.Exists(hname)) {
				Process.Start(hname);}
			else {
				MessageBox.Show(hname,"not exist");
			}
		}

		/// <summary>
		/// Benutzte Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FormDiscere ) );
            this.lblfrage = new System.Windows.Forms.Label();
            this.lblfzusatz = new System.Windows.Forms.Label();
            this.lblantwort = new System.Windows.Forms.Label();
            this.btnZeigen = new System.Windows.Forms.Button();
            this.btngewusst = new System.Windows.Forms.Button();
            this.lblstatistik = new System.Windows.Forms.Label();
            this.btnnichtgewusst = new System.Windows.Forms.Button();
            this.lblazusatz = new System.Windows.Forms.Label();
            this.lbldatei = new System.Windows.Forms.Label();
            this.cbinvers = new System.Windows.Forms.CheckBox();
            this.pb = new System.Windows.Forms.ProgressBar();
            this.btnNeustart = new System.Windows.Forms.Button();
            this.rtbFrage = new System.Windows.Forms.RichTextBox();
            this.rtbAntwort = new System.Windows.Forms.RichTextBox();
            this.timer = new System.Windows.Forms.Timer( this.components );
            this.btnPlayF = new System.Windows.Forms.Button();
            this.btnPlayA = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip( this.components );
            this.SuspendLayout();
            // 
            // lblfrage
            // 
            this.lblfrage.BackColor = System.Drawing.SystemColors.Window;
            this.lblfrage.Font = new System.Drawing.Font( "Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblfrage.ForeColor = System.Drawing.SystemColors.Window;
            this.lblfrage.Location = new System.Drawing.Point( 39, 38 );
            this.lblfrage.Name = "lblfrage";
            this.lblfrage.Size = new System.Drawing.Size( 288, 67 );
            this.lblfrage.TabIndex = 0;
            this.lblfrage.Text = "lblfrage";
            this.lblfrage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblfzusatz
            // 
            this.lblfzusatz.BackColor = System.Drawing.SystemColors.Window;
            this.lblfzusatz.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblfzusatz.Location = new System.Drawing.Point( 39, 105 );
            this.lblfzusatz.Name = "lblfzusatz";
            this.lblfzusatz.Size = new System.Drawing.Size( 288, 34 );
            this.lblfzusatz.TabIndex = 1;
            this.lblfzusatz.Text = "lblfzusatz";
            this.lblfzusatz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblantwort
            // 
            this.lblantwort.BackColor = System.Drawing.SystemColors.Info;
            this.lblantwort.Font = new System.Drawing.Font( "Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblantwort.ForeColor = System.Drawing.SystemColors.Info;
            this.lblantwort.Location = new System.Drawing.Point( 39, 140 );
            this.lblantwort.Name = "lblantwort";
            this.lblantwort.Size = new System.Drawing.Size( 288, 67 );
            this.lblantwort.TabIndex = 2;
            this.lblantwort.Text = "lblantwort";
            this.lblantwort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnZeigen
            // 
            this.btnZeigen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZeigen.Location = new System.Drawing.Point( 244, 320 );
            this.btnZeigen.Name = "btnZeigen";
            this.btnZeigen.Size = new System.Drawing.Size( 83, 23 );
            this.btnZeigen.TabIndex = 3;
            this.btnZeigen.Text = "Zeigen";
            this.btnZeigen.UseVisualStyleBackColor = true;
            this.btnZeigen.Click += new System.EventHandler( this.BtnZeigenClick );
            // 
            // btngewusst
            // 
            this.btngewusst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btngewusst.ForeColor = System.Drawing.Color.Green;
            this.btngewusst.Location = new System.Drawing.Point( 244, 320 );
            this.btngewusst.Name = "btngewusst";
            this.btngewusst.Size = new System.Drawing.Size( 83, 23 );
            this.btngewusst.TabIndex = 4;
            this.btngewusst.Text = "gewusst";
            this.btngewusst.UseVisualStyleBackColor = true;
            this.btngewusst.Visible = false;
            this.btngewusst.Click += new System.EventHandler( this.BtngewusstClick );
            // 
            // lblstatistik
            // 
            this.lblstatistik.Location = new System.Drawing.Point( 39, 252 );
            this.lblstatistik.Name = "lblstatistik";
            this.lblstatistik.Size = new System.Drawing.Size( 285, 30 );
            this.lblstatistik.TabIndex = 5;
            this.lblstatistik.Text = "lblstatistik";
            this.lblstatistik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnnichtgewusst
            // 
            this.btnnichtgewusst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnnichtgewusst.ForeColor = System.Drawing.Color.Crimson;
            this.btnnichtgewusst.Location = new System.Drawing.Point( 155, 320 );
            this.btnnichtgewusst.Name = "btnnichtgewusst";
            this.btnnichtgewusst.Size = new System.Drawing.Size( 83, 23 );
            this.btnnichtgewusst.TabIndex = 6;
            this.btnnichtgewusst.Text = "nicht gewusst";
            this.btnnichtgewusst.UseVisualStyleBackColor = true;
            this.btnnichtgewusst.Visible = false;
            this.btnnichtgewusst.Click += new System.EventHandler( this.BtnnichtgewusstClick );
            // 
            // lblazusatz
            // 
            this.lblazusatz.BackColor = System.Drawing.SystemColors.Info;
            this.lblazusatz.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblazusatz.Location = new System.Drawing.Point( 39, 207 );
            this.lblazusatz.Name = "lblazusatz";
            this.lblazusatz.Size = new System.Drawing.Size( 288, 34 );
            this.lblazusatz.TabIndex = 7;
            this.lblazusatz.Text = "lblazusatz";
            this.lblazusatz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbldatei
            // 
            this.lbldatei.Font = new System.Drawing.Font( "Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lbldatei.Location = new System.Drawing.Point( 54, 7 );
            this.lbldatei.Name = "lbldatei";
            this.lbldatei.Size = new System.Drawing.Size( 290, 18 );
            this.lbldatei.TabIndex = 8;
            this.lbldatei.Text = "lbldatei";
            this.lbldatei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbinvers
            // 
            this.cbinvers.Location = new System.Drawing.Point( 39, 247 );
            this.cbinvers.Name = "cbinvers";
            this.cbinvers.Size = new System.Drawing.Size( 60, 22 );
            this.cbinvers.TabIndex = 9;
            this.cbinvers.TabStop = false;
            this.cbinvers.Text = "invers";
            this.cbinvers.UseVisualStyleBackColor = true;
            this.cbinvers.Enter += new System.EventHandler( this.CbinversEnter );
            this.cbinvers.CheckedChanged += new System.EventHandler( this.CbinversCheckedChanged );
            // 
            // pb
            // 
            this.pb.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pb.ForeColor = System.Drawing.Color.Green;
            this.pb.Location = new System.Drawing.Point( 37, 290 );
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size( 292, 13 );
            this.pb.Step = 1;
            this.pb.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pb.TabIndex = 10;
            // 
            // btnNeustart
            // 
            this.btnNeustart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNeustart.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnNeustart.Location = new System.Drawing.Point( 66, 320 );
            this.btnNeustart.Name = "btnNeustart";
            this.btnNeustart.Size = new System.Drawing.Size( 83, 23 );
            this.btnNeustart.TabIndex = 11;
            this.btnNeustart.TabStop = false;
            this.btnNeustart.Text = "Neustart";
            this.btnNeustart.UseVisualStyleBackColor = true;
            this.btnNeustart.Click += new System.EventHandler( this.BtnNeustartClick );
            this.btnNeustart.Enter += new System.EventHandler( this.BtnNeustartEnter );
            // 
            // rtbFrage
            // 
            this.rtbFrage.BackColor = System.Drawing.SystemColors.Window;
            this.rtbFrage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbFrage.CausesValidation = false;
            this.rtbFrage.Font = new System.Drawing.Font( "Arial", 11F, System.Drawing.FontStyle.Bold );
            this.rtbFrage.Location = new System.Drawing.Point( 45, 47 );
            this.rtbFrage.Name = "rtbFrage";
            this.rtbFrage.ReadOnly = true;
            this.rtbFrage.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbFrage.Size = new System.Drawing.Size( 282, 54 );
            this.rtbFrage.TabIndex = 12;
            this.rtbFrage.TabStop = false;
            this.rtbFrage.Text = "RitchBox";
            this.rtbFrage.Enter += new System.EventHandler( this.BtnNeustartEnter );
            // 
            // rtbAntwort
            // 
            this.rtbAntwort.BackColor = System.Drawing.SystemColors.Info;
            this.rtbAntwort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbAntwort.CausesValidation = false;
            this.rtbAntwort.Font = new System.Drawing.Font( "Arial", 11F, System.Drawing.FontStyle.Bold );
            this.rtbAntwort.Location = new System.Drawing.Point( 45, 145 );
            this.rtbAntwort.Name = "rtbAntwort";
            this.rtbAntwort.ReadOnly = true;
            this.rtbAntwort.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbAntwort.Size = new System.Drawing.Size( 282, 54 );
            this.rtbAntwort.TabIndex = 13;
            this.rtbAntwort.TabStop = false;
            this.rtbAntwort.Text = "RitchBox";
            this.rtbAntwort.Enter += new System.EventHandler( this.BtnNeustartEnter );
            // 
            // timer
            // 
            this.timer.Interval = 250;
            this.timer.Tick += new System.EventHandler( this.TimerTick );
            // 
            // btnPlayF
            // 
            this.btnPlayF.BackColor = System.Drawing.Color.Wheat;
            this.btnPlayF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlayF.Location = new System.Drawing.Point( 316, 128 );
            this.btnPlayF.Name = "btnPlayF";
            this.btnPlayF.Size = new System.Drawing.Size( 8, 8 );
            this.btnPlayF.TabIndex = 14;
            this.btnPlayF.TabStop = false;
            this.btnPlayF.Text = "button1";
            this.btnPlayF.UseVisualStyleBackColor = false;
            this.btnPlayF.Click += new System.EventHandler( this.BtnplayfClick );
            this.btnPlayF.Enter += new System.EventHandler( this.BtnNeustartEnter );
            // 
            // btnPlayA
            // 
            this.btnPlayA.BackColor = System.Drawing.Color.Wheat;
            this.btnPlayA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlayA.Location = new System.Drawing.Point( 316, 231 );
            this.btnPlayA.Name = "btnPlayA";
            this.btnPlayA.Size = new System.Drawing.Size( 8, 8 );
            this.btnPlayA.TabIndex = 15;
            this.btnPlayA.TabStop = false;
            this.btnPlayA.Text = "O";
            this.btnPlayA.UseVisualStyleBackColor = false;
            this.btnPlayA.Click += new System.EventHandler( this.BtnPlayAClick );
            this.btnPlayA.Enter += new System.EventHandler( this.BtnNeustartEnter );
            // 
            // btnHelp
            // 
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 255 ) ) ) ), ( ( int )( ( ( byte )( 128 ) ) ) ), ( ( int )( ( ( byte )( 0 ) ) ) ) );
            this.btnHelp.Location = new System.Drawing.Point( 37, 320 );
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size( 23, 23 );
            this.btnHelp.TabIndex = 16;
            this.btnHelp.TabStop = false;
            this.btnHelp.Text = "?";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler( this.BtnHelpClick );
            this.btnHelp.Enter += new System.EventHandler( this.BtnHelpEnter );
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 0;
            // 
            // FormDiscere
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size( 372, 373 );
            this.Controls.Add( this.btnHelp );
            this.Controls.Add( this.btnPlayA );
            this.Controls.Add( this.btnPlayF );
            this.Controls.Add( this.rtbAntwort );
            this.Controls.Add( this.rtbFrage );
            this.Controls.Add( this.btnNeustart );
            this.Controls.Add( this.pb );
            this.Controls.Add( this.cbinvers );
            this.Controls.Add( this.lbldatei );
            this.Controls.Add( this.lblazusatz );
            this.Controls.Add( this.btnnichtgewusst );
            this.Controls.Add( this.lblstatistik );
            this.Controls.Add( this.btngewusst );
            this.Controls.Add( this.btnZeigen );
            this.Controls.Add( this.lblantwort );
            this.Controls.Add( this.lblfzusatz );
            this.Controls.Add( this.lblfrage );
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Icon = ( ( System.Drawing.Icon )( resources.GetObject( "$this.Icon" ) ) );
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size( 380, 400 );
            this.MinimumSize = new System.Drawing.Size( 380, 400 );
            this.Name = "FormDiscere";
            this.Text = "VERBUM DECLARAT";
            this.Paint += new System.Windows.Forms.PaintEventHandler( this.FormDiscerePaint );
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.FormDiscereKeyPress );
            this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.FormDiscereKeyDown );
            this.ResumeLayout( false );
        }
		#endregion
		}
	}
