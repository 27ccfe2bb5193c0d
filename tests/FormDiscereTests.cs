/*
 * Runs xUnit tests that drive FormDiscere through reflection. Most tests write a vocabulary list
 * into a fresh temporary folder, show the form, click its private buttons or invoke its key
 * handlers, and then read private fields to check the question, answer, progress bar, statistics
 * label and the list's .rst file. MeldungSchliessen closes the message boxes some actions open, so
 * a test does not hang on them. Dispose deletes the folder and everything the form wrote next to
 * the list.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace verbum
{
	public class FormDiscereTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets its own random folder and
		/// no list or .rst file is left over from another test.
		/// </summary>
		readonly string ordner = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		readonly string liste;

		public FormDiscereTests()
		{
			Directory.CreateDirectory(ordner);
			liste = Path.Combine(ordner, "liste.txt");
		}

		public void Dispose()
		{
			// Deletes recursively because the folder may also hold the .rst file, the audio zip
			// and the mp3 folder.
			Directory.Delete(ordner, true);
		}

		FormDiscere Starte(params string[] zeilen)
		{
			File.WriteAllLines(liste, zeilen);
			return Zeige(new FormDiscere(liste));
		}

		static FormDiscere Zeige(FormDiscere form)
		{
			form.Show();
			return form;
		}

		static T Feld<T>(FormDiscere form, string name)
		{
			// Reads a private instance field by name; a misspelt name makes GetField return null,
			// and the test then fails with a NullReferenceException.
			return (T)typeof(FormDiscere).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		static void Klicke(FormDiscere form, string name)
		{
			Feld<Button>(form, name).PerformClick();
		}

		static string Text(FormDiscere form, string name)
		{
			return Feld<Control>(form, name).Text;
		}

		// schliesst die MessageBox, die die Aktion öffnet, und gibt ihren Titel zurück
		static string MeldungSchliessen(Action aktion)
		{
			string titel = null;
			// This is a Windows Forms timer, so it ticks on the UI thread while the modal box runs
			// its message loop, about every 100 ms.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += delegate {
				// Closes the first open form that is not a FormDiscere and keeps its title; if
				// none is found before the action returns, the result is null.
				foreach (Form offen in Application.OpenForms)
					if (!(offen is FormDiscere)) {
						timer.Stop();
						titel = offen.Text;
						offen.Close();
						break;
					}
			};
			timer.Start();
			// The timer is disposed even if the action throws, so it cannot close windows during a
			// later test.
			try { aktion(); } finally { timer.Dispose(); }
			return titel;
		}

		[Fact]
		public void Start_zeigt_eine_Frage_und_die_Anzahl()
		{
			// The comment line and the empty line are not counted, so three entries remain.
			using (FormDiscere form = Starte("# Kommentar", "Haus\tdomus", "", "Weg\tvia", "Freund\tamicus")) {
				Assert.Contains(Text(form, "lblfrage"), new[] { "Haus", "Weg", "Freund" });
				Assert.Equal("3 Vokabeln", Text(form, "lblstatistik"));
			}
		}

		[Fact]
		public void Zeigen_zeigt_Antwort_Zusatz_und_roten_Buchstaben()
		{
			// The tilde should make the letter after it red, i at index 1, while the bracket part
			// goes to the extra label; the expected answer text keeps the space before it.
			using (FormDiscere form = Starte("Weg\tv~ia [f.]")) {
				Klicke(form, "btnZeigen");
				RichTextBox antwort = Feld<RichTextBox>(form, "rtbAntwort");
				Assert.Equal("via ", antwort.Text);
				Assert.Equal("[f.]", Text(form, "lblazusatz"));
				antwort.Select(1, 1);
				Assert.Equal(Color.Red.ToArgb(), antwort.SelectionColor.ToArgb());
				antwort.Select(0, 1);
				Assert.NotEqual(Color.Red.ToArgb(), antwort.SelectionColor.ToArgb());
				Assert.True(Feld<Button>(form, "btngewusst").Visible);
			}
		}

		[Fact]
		public void Gewusst_nimmt_die_Karte_vom_Stapel()
		{
			using (FormDiscere form = Starte("Haus\tdomus", "Weg\tvia")) {
				string frage = Text(form, "lblfrage");
				Klicke(form, "btnZeigen");
				Klicke(form, "btngewusst");
				Assert.False(Feld<Hashtable>(form, "vhashtmp").ContainsKey(frage));
				Assert.NotEqual(frage, Text(form, "lblfrage"));
				Assert.Equal(1, Feld<ProgressBar>(form, "pb").Value);
				// After one correct card out of two, one card remains and none is wrong.
				Assert.Equal("noch  1 Vokabeln\nfalsch 0 Vokabeln\n", Text(form, "lblstatistik"));
			}
		}

		[Fact]
		public void Nicht_gewusst_behaelt_die_Karte_und_zaehlt_sie_falsch()
		{
			using (FormDiscere form = Starte("Haus\tdomus", "Weg\tvia")) {
				string frage = Text(form, "lblfrage");
				Klicke(form, "btnZeigen");
				Klicke(form, "btnnichtgewusst");
				Assert.True(Feld<Hashtable>(form, "vhashtmp").ContainsKey(frage));
				Assert.True(Feld<Hashtable>(form, "vhashrest").ContainsKey(frage));
				Assert.Equal(0, Feld<ProgressBar>(form, "pb").Value);
				Assert.Equal("noch  2 Vokabeln\nfalsch 1 Vokabeln\n", Text(form, "lblstatistik"));
			}
		}

		[Fact]
		public void Esc_speichert_den_Rest_und_der_naechste_Start_setzt_fort()
		{
			// No using here, because Escape should dispose the form, as the next assertion checks.
			FormDiscere form = Starte("Haus\tdomus", "Weg\tvia", "Freund\tamicus");
			string frage = Text(form, "lblfrage");
			Klicke(form, "btnZeigen");
			Klicke(form, "btngewusst");
			typeof(FormDiscere).GetMethod("FormDiscereKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(form, new object[] { form, new KeyPressEventArgs((char)Keys.Escape) });
			Assert.True(form.IsDisposed);
			// Two of the three cards were not yet answered, so the rest file should hold two
			// lines.
			Assert.Equal(2, File.ReadAllLines(liste + ".rst").Length);

			using (FormDiscere weiter = Zeige(new FormDiscere(liste))) {
				Assert.Equal("2 Vokabeln", Text(weiter, "lblstatistik"));
				// The resumed form counts the card answered before Escape as already done.
				Assert.Equal(1, Feld<ProgressBar>(weiter, "pb").Value);
				Assert.False(Feld<Hashtable>(weiter, "vhashtmp").ContainsKey(frage));
			}
		}

		[Fact]
		public void Letzte_Karte_meldet_Ergebnis_und_behaelt_nur_die_falschen()
		{
			using (FormDiscere form = Starte("Haus\tdomus", "Weg\tvia")) {
				string falsch = Text(form, "lblfrage");
				Klicke(form, "btnZeigen");
				Klicke(form, "btnnichtgewusst");
				// Answers correctly until a single card is left; which cards are left depends on
				// the order the form chooses.
				while (Feld<Hashtable>(form, "vhashtmp").Count > 1) {
					Klicke(form, "btnZeigen");
					Klicke(form, "btngewusst");
				}
				Klicke(form, "btnZeigen");
				Assert.Equal("Ergebnis", MeldungSchliessen(() => Klicke(form, "btngewusst")));
				// Only the card answered wrongly should remain, in its original tab-separated
				// form.
				Assert.Equal(new[] { falsch + "\t" + (falsch == "Haus" ? "domus" : "via") }, File.ReadAllLines(liste + ".rst"));
			}
			using (FormDiscere form = Zeige(new FormDiscere(liste))) {
				Klicke(form, "btnZeigen");
				// The second start loads just that one card; answering it correctly ends the run
				// and should delete the rest file.
				Assert.Equal("Ergebnis", MeldungSchliessen(() => Klicke(form, "btngewusst")));
				Assert.False(File.Exists(liste + ".rst"));
			}
		}

		[Fact]
		public void Neustart_laedt_die_ganze_Liste()
		{
			// A rest file written before the start makes the form begin with its single card
			// instead of the whole list.
			File.WriteAllText(liste + ".rst", "Weg\tvia\n");
			using (FormDiscere form = Starte("Haus\tdomus", "Weg\tvia")) {
				Assert.Equal("1 Vokabeln", Text(form, "lblstatistik"));
				Klicke(form, "btnNeustart");
				Assert.False(File.Exists(liste + ".rst"));
				Assert.Equal("2 Vokabeln", Text(form, "lblstatistik"));
				Assert.Equal(0, Feld<ProgressBar>(form, "pb").Value);
			}
		}

		[Fact]
		public void Invers_und_Alt_I_tauschen_Frage_und_Antwort()
		{
			using (FormDiscere form = Starte("Haus\tdomus")) {
				Feld<CheckBox>(form, "cbinvers").Checked = true;
				Assert.Equal("domus", Text(form, "lblfrage"));
				Klicke(form, "btnZeigen");
				Assert.Equal("Haus", Feld<RichTextBox>(form, "rtbAntwort").Text);

				typeof(FormDiscere).GetMethod("FormDiscereKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(form, new object[] { form, new KeyEventArgs(Keys.Alt | Keys.I) });
				Assert.False(Feld<CheckBox>(form, "cbinvers").Checked);
				Assert.Equal("Haus", Text(form, "lblfrage"));
			}
		}

		[Fact]
		public void Invers_gespeicherter_Rest_bleibt_in_Listenrichtung()
		{
			FormDiscere form = Starte("Haus\tdomus", "Weg\tvia");
			Klicke(form, "btnZeigen");
			Klicke(form, "btnnichtgewusst");
			Feld<CheckBox>(form, "cbinvers").Checked = true;
			typeof(FormDiscere).GetMethod("FormDiscereKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(form, new object[] { form, new KeyPressEventArgs((char)Keys.Escape) });
			string[] rest = File.ReadAllLines(liste + ".rst");
			Array.Sort(rest);
			// Even with inverse mode on, the saved lines keep the list's question-then-answer
			// order; sorting removes the dependence on card order.
			Assert.Equal(new[] { "Haus\tdomus", "Weg\tvia" }, rest);

			using (FormDiscere weiter = Zeige(new FormDiscere(liste))) {
				Feld<CheckBox>(weiter, "cbinvers").Checked = true;
				Assert.Contains(Text(weiter, "lblfrage"), new[] { "domus", "via" });
			}
		}

		[Fact]
		public void Audio_aus_dem_Zip_zeigt_die_Abspielknoepfe()
		{
			string mp3 = Path.Combine(ordner, "mp3");
			Directory.CreateDirectory(mp3);
			File.WriteAllText(Path.Combine(mp3, "haus.mp3"), "Haus");
			File.WriteAllText(Path.Combine(mp3, "domus.mp3"), "domus");
			// The zip is named after the list plus x and holds the mp3 files at its top level,
			// since recursion is off.
			new FastZip().CreateZip(liste + "x", mp3, false, null);

			// The angle brackets name the audio for each side; the answer text keeps the space
			// before the removed tag.
			using (FormDiscere form = Starte("Haus <haus>\tdomus <domus>")) {
				Assert.True(Feld<Button>(form, "btnPlayF").Visible);
				Assert.False(Feld<Button>(form, "btnPlayA").Visible);
				Klicke(form, "btnZeigen");
				Assert.Equal("domus ", Feld<RichTextBox>(form, "rtbAntwort").Text);
				Assert.True(Feld<Button>(form, "btnPlayA").Visible);
			}
		}

		[Fact]
		public void Doppelte_Zeile_wird_gemeldet_und_einmal_gezaehlt()
		{
			File.WriteAllLines(liste, new[] { "Haus\tdomus", "Haus\tdomus", "Weg\tvia" });
			FormDiscere form = null;
			// The duplicate warning appears inside the constructor, so the constructor runs within
			// MeldungSchliessen.
			Assert.Equal("ACHTUNG!", MeldungSchliessen(() => form = new FormDiscere(liste)));
			using (form)
				Assert.Equal("2 Vokabeln", Text(form, "lblstatistik"));
		}

		[Fact]
		public void Start_ohne_Liste_meldet_den_Aufruf()
		{
			// Program and Main are not public, so Main is found through reflection with NonPublic
			// and Static.
			MethodInfo main = typeof(FormDiscere).Assembly.GetType("verbum.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
			Assert.Equal("VERBUM DECLARAT", MeldungSchliessen(() => main.Invoke(null, new object[] { new string[0] })));
		}

		[Fact]
		public void Handbuch_liegt_als_PDF_neben_vd_exe()
		{
			string ordnerExe = Path.GetDirectoryName(new Uri(typeof(FormDiscere).Assembly.CodeBase).LocalPath);
			byte[] pdf = File.ReadAllBytes(Path.Combine(ordnerExe, "vd-manual.pdf"));
			// A PDF file starts with the ASCII bytes %PDF.
			Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(pdf, 0, 4));
		}
	}
}
