/*
 * Tests the game rules behind the features: who starts the next game, the computer's strength,
 * wins and blocks in every direction, a full board, and the move proposal. Stellung sets both the
 * button texts and the internal board, so a test can begin from any position.
 */
using System.Diagnostics;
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
			// Under setting 3 the loser starts the next game.
			BSettings.Spielbeginn = 3;
			Starten();
			Stellung("OO.XX....");
			Feld(3).PerformClick();
			Assert.Equal("Sie haben gewonnen.", Meldungen[0].Split('\r')[0]);
			// The player won, so the computer opens the next game.
			Assert.Equal("....X....", Felder);

			Stellung("XX..O....");
			// The player's move at 9 lets the computer complete row 1-2-3, so the next board stays
			// empty for the player to start.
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
			// The beginner blocks column 4-5-6 with 6 instead of winning at 3.
			Assert.Equal("XX.OOX...", Felder);
			Fenster.Close();

			BSettings.SpielStaerke = 1;
			Starten();
			Stellung("XX..O....");
			Feld(4).PerformClick();
			// At strength 1 the computer takes row 1-2-3 at once.
			Assert.Equal("Der Computer hat gewonnen.", Meldungen[0].Split('\r')[0]);
		}

		[Fact]
		public void Zugvorschlag_KlickAufDasBlinkendeOSetztDenStein()
		{
			Starten();
			Eintrag("menPropose").PerformClick();
			WartenBis(() => Feld(5).Text == "O");
			Feld(5).PerformClick();
			Assert.Equal("O", Feld(5).Text);
			// Clicking the blinking O really places the stone, and the computer answers with one
			// X.
			Assert.Equal(1, Brett[5]);
			Assert.Equal(1, Felder.Count(c => c == 'X'));
		}

		[Fact]
		public void Demo_JaBeimAbbrechen_GibtVorschlagUndWechselFrei()
		{
			Starten();
			Eintrag("menDemo").PerformClick();
			WartenBis(() => Felder.Count(c => c != '.') == 2);
			Feld(Felder.IndexOf('.') + 1).PerformClick();
			Assert.Equal("Wollen Sie das Demo wirklich abbrechen?", Meldungen.Single());
			// With the default answer Yes the demo is cancelled.
			Warten(1500);
			Assert.Equal(4, Felder.Count(c => c != '.'));
			Assert.True(Eintrag("tsbPropose").Enabled);
			// Propose and Swap are enabled again after the cancel.
			Assert.True(Eintrag("tsbSwap").Enabled);
		}

		[Theory]
		[InlineData("OO.XX....", 3)]		// waagerecht
		[InlineData("OX.OX....", 7)]		// senkrecht
		[InlineData("OXX.O....", 9)]		// diagonal 1-5-9
		[InlineData("XXO.O....", 7)]		// diagonal 3-5-7
		public void Reihe_GewinntInJederRichtung_ImWechselBeginntDannDerComputer(string stellung, int zug)
		{
			Starten();
			Stellung(stellung);
			// Each case is a position where one player move completes a row in the direction named
			// beside it.
			Feld(zug).PerformClick();
			Assert.Equal("Sie haben gewonnen.", Meldungen.Single().Split('\r')[0]);
			// With default settings the computer opens the next game in the center.
			Assert.Equal("....X....", Felder);
		}

		[Fact]
		public void VollesBrett_WirdNachEinerSekundeGeleert()
		{
			Starten();
			// Field 9 fills the board without any row, so the game is a draw.
			Stellung("XOXXOOOX.");
			Stopwatch uhr = Stopwatch.StartNew();
			Feld(9).PerformClick();
			Assert.True(uhr.ElapsedMilliseconds >= 950);
			// A draw shows no message, and the board is cleared after at least 950 ms with the
			// computer opening.
			Assert.Empty(Meldungen);
			Assert.Equal("....X....", Felder);
		}

		[Theory]
		[InlineData("O...X....", 4, "O..OX.X..")]		// senkrecht
		[InlineData("..X.O....", 1, "O.X.O...X")]		// diagonal 1-5-9
		[InlineData("X...O....", 3, "X.O.O.X..")]		// diagonal 3-5-7
		public void Computer_WehrtZweierreiheInJederRichtungAb(string stellung, int zug, string danach)
		{
			Starten();
			Stellung(stellung);
			Feld(zug).PerformClick();
			// The computer takes the third field of the player's two-in-a-row.
			Assert.Equal(danach, Felder);
		}

		[Fact]
		public void Zugvorschlag_OhneZweierreiheDasFreieFeld()
		{
			Starten();
			Stellung("XOXXOOOX.");
			Eintrag("menPropose").PerformClick();
			// Without any two-in-a-row, the only free field, 9, is proposed.
			WartenBis(() => Feld(9).Text == "O");
			Assert.Equal("O", Feld(9).Text);
		}
	}
}
