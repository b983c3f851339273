using System;
using System.IO;
using System.Linq;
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
			Assert.Equal(".........", Felder);
			Assert.Contains("&Info...", ((ToolStripMenuItem)Fenster.MainMenuStrip.Items[2]).DropDownItems.Cast<ToolStripItem>().Select(m => m.Text));
		}

		[Fact]
		public void Hilfethemen_HilfedateiNebenExeUndKnopfInSymbolleiste()
		{
			Starten();
			Assert.True(File.Exists(Path.ChangeExtension(new Uri(typeof(TicTacToeWindow).Assembly.CodeBase).LocalPath, ".chm")));
			Eintrag("tsbHelp").PerformClick();
			Assert.Contains(Eintrag("tsbHelp"), ((ToolStrip)Fenster.Controls["tstMain"]).Items.Cast<ToolStripItem>());
			Assert.Empty(Meldungen);
		}
	}
}
