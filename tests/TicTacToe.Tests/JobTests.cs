/*
 * Runs one end-to-end test for each feature of the game. Each test opens the main window through
 * Spielhilfe and clicks field buttons, menu items and toolbar buttons as a player would. The
 * helper's timer answers every message box with Antwort and collects its text in Meldungen, so a
 * test that needs No sets Antwort before Starten. Positions are written as nine characters for
 * fields 1 to 9: "O" for the player, "X" for the computer and "." for empty. Brett is the window's
 * own array, in which index 0 is skipped.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TicTacToe.Tests
{
	/// <summary>
	/// Ein kurzer Test je Aufgabe des Programms, durch das Hauptfenster wie Program.Main es startet.
	/// </summary>
	public class JobTests : Spielhilfe
	{
		[Fact]
		public void Start_ZeigtLeeresSpielMitMenüsUndInfo()
		{
			Starten();
			Assert.Equal("Tic Tac Toe", Fenster.Text);
			Assert.Equal(new[] { "&Spiel", "&Extras", "&?" }, Fenster.MainMenuStrip.Items.Cast<ToolStripItem>().Select(m => m.Text));
			Assert.Equal("Bereit", ((StatusStrip)Fenster.Controls["sstMain"]).Items[0].Text);
			// No field is taken at the start, so the computer has not opened.
			Assert.Equal(".........", Felder);
			Assert.Contains("&Info...", ((ToolStripMenuItem)Fenster.MainMenuStrip.Items[2]).DropDownItems.Cast<ToolStripItem>().Select(m => m.Text));
		}

		[Fact]
		public void Hilfethemen_HilfedateiNebenExeUndKnopfInSymbolleiste()
		{
			Starten();
			Assert.True(File.Exists(Path.ChangeExtension(typeof(TicTacToeWindow).Assembly.Location, ".chm")));
			Eintrag("tsbHelp").PerformClick();
			Assert.Contains(Eintrag("tsbHelp"), ((ToolStrip)Fenster.Controls["tstMain"]).Items.Cast<ToolStripItem>());
			// Opening help produces no message box.
			Assert.Empty(Meldungen);
		}

		[Fact]
		public void Zug_SpielerSetztO_ComputerAntwortetNachHalberSekunde_BesetztesFeldBleibt()
		{
			Starten();
			Stopwatch uhr = Stopwatch.StartNew();
			// PerformClick returns only after the computer has answered. The elapsed time
			// therefore shows the computer's reply delay of at least 450 ms. The computer then
			// takes the center, field 5.
			Feld(1).PerformClick();
			Assert.True(uhr.ElapsedMilliseconds >= 450);
			Assert.Equal("O...X....", Felder);
			Feld(5).PerformClick();
			// Clicking the occupied field 5 changes nothing.
			Assert.Equal("O...X....", Felder);
			// The player is stored as 1 and the computer as -1.
			Assert.Equal(new[] { 1, 0, 0, 0, -1, 0, 0, 0, 0 }, Brett.Skip(1));
		}

		[Fact]
		public void Spielende_GewinnMeldung_NeinSchließtDasFenster()
		{
			Antwort = DialogResult.No;
			Starten();
			// The player completes row 1-2-3 with field 3.
			Stellung("OO.XX....");
			Feld(3).PerformClick();
			// Only the first line of the message is checked, since it is cut at the first '\r'.
			Assert.Equal("Sie haben gewonnen.", Meldungen.Single().Split('\r')[0]);
			// Answering No to the question after a win closes the window.
			Assert.True(Fenster.IsDisposed);
		}

		[Fact]
		public void NeuesSpiel_LeertFelder_SperrtNeuUndWechsel()
		{
			Starten();
			Feld(1).PerformClick();
			Eintrag("menNew").PerformClick();
			Assert.Equal(".........", Felder);
			Assert.All(Brett, f => Assert.Equal(0, f));
			// After a new game, both New and Swap are disabled in the menu and in the toolbar.
			Assert.All(new[] { "menNew", "tsbNew", "menSwap", "tsbSwap" }, n => Assert.False(Eintrag(n).Enabled));
		}

		[Fact]
		public void Zugvorschlag_BlinktImMittelfeld_MenüStelltEsWiederHer()
		{
			Starten();
			Eintrag("tsbPropose").PerformClick();
			// The proposal blinks on a timer, so the test keeps processing messages until the O
			// appears.
			WartenBis(() => Feld(5).Text == "O");
			Assert.Equal("O", Feld(5).Text);
			// The proposed O is only shown on the button and is not entered in the board.
			Assert.Equal(0, Brett[5]);
			Eintrag("menSwap").PerformClick();
			Warten(400);
			// After Swap is chosen during blinking, the board is empty again and Propose is
			// enabled once more.
			Assert.Equal(".........", Felder);
			Assert.True(Eintrag("tsbPropose").Enabled);
		}

		[Fact]
		public void Seitenwechsel_TauschtOUndX()
		{
			Starten();
			Feld(1).PerformClick();
			Eintrag("tsbSwap").PerformClick();
			Assert.Equal("X...O....", Felder);
			// Swapping turns the player's O into X and the computer's X into O, and it flips the
			// signs in the array.
			Assert.Equal(new[] { -1, 0, 0, 0, 1, 0, 0, 0, 0 }, Brett.Skip(1));
		}

		[Fact]
		public void Optionen_OkErstNachÄnderung_SpeichertInInitXml_ComputerBeginnt()
		{
			bool okVorher = true, okNachher = false;
			// The options form has no msgbox_text field, so the helper passes it to this callback.
			// The callback records whether OK is enabled before and after a change, then confirms.
			// Find searches nested controls as well.
			Dialog = form =>
			{
				Control ok = form.Controls["btnOK"];
				okVorher = ok.Enabled;
				((RadioButton)form.Controls.Find("rbnComputer", true)[0]).Checked = true;
				okNachher = ok.Enabled;
				((Button)ok).PerformClick();
			};
			Starten();
			Eintrag("tsbOptions").PerformClick();
			Assert.False(okVorher);
			Assert.True(okNachher);
			Assert.Contains("<value name=\"vSpielbeginn\">2</value>", File.ReadAllText(BSettings.AppPathEx("Init.xml")));
			Fenster.Close();
			// The restarted window reads the saved setting, so the computer opens in the center.
			Starten();
			Assert.Equal("....X....", Felder);
		}

		[Fact]
		public void Demo_SpieltBeideSeiten_NeinBeimAbbrechenSpieltWeiter()
		{
			Antwort = DialogResult.No;
			Starten();
			Eintrag("menDemo").PerformClick();
			// The demo places stones for both sides by itself.
			WartenBis(() => Felder.Count(c => c != '.') == 2);
			Assert.Equal(new[] { 'O', 'X' }, Felder.Where(c => c != '.').OrderBy(c => c));
			// Clicking a free field during the demo asks whether to cancel, and answering No lets
			// the demo go on to a third stone.
			Feld(Felder.IndexOf('.') + 1).PerformClick();
			Assert.Equal("Wollen Sie das Demo wirklich abbrechen?", Meldungen.Single());
			WartenBis(() => Felder.Count(c => c != '.') == 3);
			Assert.Equal(3, Felder.Count(c => c != '.'));
		}

		[Fact]
		public void Info_ZeigtNameUndVersion()
		{
			Starten();
			// The info item has no Name, so Eintrag finds it by its text.
			Eintrag("&Info...").PerformClick();
			// \s+ spans the line break between the title and the version.
			Assert.Matches(@"^Tic Tac Toe\s+Version \d+\.\d+", Meldungen.Single());
		}

		[Fact]
		public void Beenden_SpeichertFensterposition_NächsterStartStelltSieWiederHer()
		{
			BSettings.SpeichereFensterPos = true;
			Starten();
			Fenster.Location = new Point(120, 45);
			Eintrag("tsbClose").PerformClick();
			Assert.True(Fenster.IsDisposed);
			Assert.Equal(new Point(120, 45), BSettings.FensterPos);
			Starten();
			Assert.Equal(new Point(120, 45), Fenster.Location);
		}

		[Fact]
		public void Statushinweis_ZeigtTagUnterDerMaus_BereitDanach()
		{
			Starten();
			ToolStripItem neu = Eintrag("tsbNew");
			// OnMouseEnter is protected, so it is called by reflection to simulate hovering
			// without a real mouse.
			typeof(ToolStripItem).GetMethod("OnMouseEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(neu, new object[] { EventArgs.Empty });
			Assert.Equal("Es wird ein neuese Spiel gestartet.", ((StatusStrip)Fenster.Controls["sstMain"]).Items[0].Text);
			typeof(ToolStripItem).GetMethod("OnMouseLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(neu, new object[] { EventArgs.Empty });
			Assert.Equal("Bereit", ((StatusStrip)Fenster.Controls["sstMain"]).Items[0].Text);
		}

		[Fact]
		public void Feldzeichnung_OUndXMitFarbverlaufUndSchatten()
		{
			Starten();
			Stellung("OX.......");
			Func<int, Color[]> pixel = n =>
			{
				using (Bitmap bild = new Bitmap(91, 91))
				{
					Feld(n).DrawToBitmap(bild, new Rectangle(0, 0, 91, 91));
					// The pixels are read row by row: i % 91 is x and i / 91 is y.
					return Enumerable.Range(0, 91 * 91).Select(i => bild.GetPixel(i % 91, i / 91)).ToArray();
				}
			};
			Color[] o = pixel(1), x = pixel(2), leer = pixel(3);
			Assert.Contains(o, c => c.R > 240 && c.G < 60 && c.B < 60);			// Red
			Assert.Contains(o, c => c.R > 240 && c.G > 90 && c.B > 80);			// Salmon
			Assert.Contains(x, c => c.B > 230 && c.R < 30 && c.G < 90);			// Blue
			Assert.Contains(x, c => c.B > 200 && c.G > 140 && c.R < 60);		// Turquoise
			// Shadow pixels are counted by exact LightGray matches, and an empty field serves as
			// the baseline.
			Func<Color[], int> schatten = bild => bild.Count(c => c.ToArgb() == Color.LightGray.ToArgb());
			Assert.True(schatten(o) > schatten(leer) && schatten(x) > schatten(leer));
		}
	}
}
