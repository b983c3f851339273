using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TicTacToe.Tests
{
	/// <summary>
	/// Startet das Hauptfenster wie Program.Main, bedient es wie ein Spieler und beantwortet offene Dialoge.
	/// </summary>
	public abstract class Spielhilfe : IDisposable
	{
		/// <summary>Eigener Einstellungsordner: die Init.xml des Benutzers bleibt unberührt.</summary>
		static Spielhilfe()
		{
			string ordner = Path.Combine(Path.GetTempPath(), "TicTacToe.Tests." + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(ordner);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", ordner);
		}

		protected TicTacToeWindow Fenster;
		/// <summary>Antwort auf jedes Meldungsfenster.</summary>
		protected DialogResult Antwort = DialogResult.Yes;
		/// <summary>Texte der beantworteten Meldungsfenster.</summary>
		protected List<string> Meldungen = new List<string>();
		/// <summary>Bedient einen anderen Dialog (z. B. die Optionen).</summary>
		protected Action<Form> Dialog;
		private Timer _timDialog = new Timer { Interval = 50 };
		private List<Form> _erledigt = new List<Form>();

		protected Spielhilfe()
		{
			Program.Init.Clear();
			_timDialog.Tick += delegate
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (form is TicTacToeWindow || !form.Visible || _erledigt.Contains(form)) continue;
					_erledigt.Add(form);
					// Monos Meldungsfenster hält seinen Text in msgbox_text.
					FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
					if (text == null) { Dialog(form); continue; }
					Meldungen.Add((string)text.GetValue(form));
					form.DialogResult = Antwort;
				}
			};
			_timDialog.Start();
		}

		/// <summary>Erzeugt und zeigt das Hauptfenster wie Program.Main.</summary>
		protected void Starten()
		{
			Fenster = new TicTacToeWindow();
			Fenster.Show();
			Warten(50);
		}

		/// <summary>Verarbeitet Fensternachrichten für die angegebene Zeit.</summary>
		protected static void Warten(int ms)
		{
			Stopwatch uhr = Stopwatch.StartNew();
			while (uhr.ElapsedMilliseconds < ms) { Application.DoEvents(); System.Threading.Thread.Sleep(5); }
		}

		/// <summary>Verarbeitet Fensternachrichten, bis die Bedingung erfüllt ist (höchstens 5 s).</summary>
		protected static void WartenBis(Func<bool> bedingung)
		{
			Stopwatch uhr = Stopwatch.StartNew();
			while (!bedingung() && uhr.ElapsedMilliseconds < 5000) Warten(10);
		}

		protected FieldButton Feld(int nummer) => (FieldButton)Fenster.Controls.Find("btn" + nummer, true)[0];

		/// <summary>Texte der Felder 1..9, "." für leer.</summary>
		protected string Felder => string.Concat(Enumerable.Range(1, 9).Select(i => Feld(i).Text == "" ? "." : Feld(i).Text));

		/// <summary>Das Spielfeld des Programms (1 Spieler, -1 Computer), nur zum Aufbau einer Stellung.</summary>
		protected int[] Brett => (int[])typeof(TicTacToeWindow).GetField("_feld", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Fenster);

		/// <summary>Baut eine Stellung auf: "O" Spieler, "X" Computer, "." leer.</summary>
		protected void Stellung(string felder)
		{
			for (int i = 1; i <= 9; i++)
			{
				string stein = felder.Substring(i - 1, 1);
				Feld(i).Text = stein == "." ? "" : stein;
				Brett[i] = stein == "O" ? 1 : stein == "X" ? -1 : 0;
			}
		}

		/// <summary>Eintrag eines Hauptmenüs (Name oder Text) oder Schaltfläche der Symbolleiste.</summary>
		protected ToolStripItem Eintrag(string name)
		{
			if (name.StartsWith("tsb")) return ((ToolStrip)Fenster.Controls["tstMain"]).Items[name];
			return Fenster.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>())
				.First(e => e.Name == name || e.Text == name);
		}

		public void Dispose()
		{
			_timDialog.Dispose();
			if (Fenster != null && !Fenster.IsDisposed) Fenster.Close();
			Fenster?.Dispose();
		}
	}
}
