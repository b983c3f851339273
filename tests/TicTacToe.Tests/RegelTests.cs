using System.Linq;
using Xunit;

namespace TicTacToe.Tests
{
	/// <summary>
	/// Regeln, auf denen die Aufgaben beruhen: Spielbeginn, Spielstärke, Reihen und Züge des Computers.
	/// </summary>
	public class RegelTests : Spielhilfe
	{
		[Fact]
		public void Verlierer_BeginntDasNächsteSpiel()
		{
			BSettings.Spielbeginn = 3;
			Starten();
			Stellung("OO.XX....");
			Feld(3).PerformClick();
			Assert.Equal("Sie haben gewonnen.", Meldungen[0].Split('\r')[0]);
			Assert.Equal("....X....", Felder);

			Stellung("XX..O....");
			Feld(9).PerformClick();
			Assert.Equal("Der Computer hat gewonnen.", Meldungen[1].Split('\r')[0]);
			Assert.Equal(".........", Felder);
		}

		[Fact]
		public void Spielstärke_AnfängerWehrtAb_FortgeschrittenerGewinnt()
		{
			BSettings.SpielStaerke = 0;
			Starten();
			Stellung("XX..O....");
			Feld(4).PerformClick();
			Assert.Equal("XX.OOX...", Felder);
			Fenster.Close();

			BSettings.SpielStaerke = 1;
			Starten();
			Stellung("XX..O....");
			Feld(4).PerformClick();
			Assert.Equal("Der Computer hat gewonnen.", Meldungen[0].Split('\r')[0]);
		}

		[Fact]
		public void Zugvorschlag_KlickAufDasBlinkendeOSetztDenStein()
		{
			Starten();
			Eintrag("menPropose").PerformClick();
			while (Feld(5).Text != "O") Warten(10);
			Feld(5).PerformClick();
			Assert.Equal("O", Feld(5).Text);
			Assert.Equal(1, Brett[5]);
			Assert.Equal(1, Felder.Count(c => c == 'X'));
		}
	}
}
