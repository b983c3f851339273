/*
 * Runs a Tic-Tac-Toe game in a Windows Forms window, with 1 ("O") for the player and -1 ("X") for
 * the computer. The board lives in _feld. Each button click or timer tick writes both the button
 * text and the matching cell, then calls ReiheOderVoll to detect a win or a full board. The
 * computer chooses its cell through Spiel and Zumachen after a pause, which Computer waits out by
 * pumping messages until timComputer stops. TimerStop runs before most actions because it ends the
 * demo and clears the blinking move proposal.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

#endregion

namespace TicTacToe
{
	///<summary>
	///Tic-Tac-Toe Spiel für Rechner.
	///</summary>
	public partial class TicTacToeWindow: Form
	{
		#region Class members

		/// <summary>
		/// Button whose text blinks the proposed move; null when no proposal is shown.
		/// </summary>
		private Button _propose = null;

		/// <summary>
		/// Who opens a game: 0 alternating, 1 the player, 2 the computer, 3 the loser of the last
		/// game, as read in ReiheOderVoll.
		/// </summary>
		private int _spielbeginn  = 0;
		/// <summary>
		/// Move priority in Zumachen: 1 makes the mover complete its own line before blocking; any
		/// other value blocks first.
		/// </summary>
		private int _spielStaerke = 0;
		/// <summary>
		/// Cells 1–9 in rows from the top left (1–3 top row, 7–9 bottom row); 1 is an O, -1 an X, 0
		/// empty; index 0 is not a cell.
		/// </summary>
		private int[] _feld = new int[10];

		/// <summary>
		/// Flipped after each win when _spielbeginn is 0, so the computer opens every other new
		/// game, starting with the first one after a win.
		/// </summary>
		private bool _imWechsel;
		/// <summary>
		/// Whether the window position is restored on load and saved on closing.
		/// </summary>
		private bool _fensterPos;

		/// <summary>
		/// Side the demo plays on its next tick; it is flipped before each move, so the computer
		/// plays O and X in turn.
		/// </summary>
		private bool _demo;
		private Random _rand = new Random();

		private FieldButton btn1;
		private FieldButton btn2;
		private FieldButton btn3;
		private FieldButton btn4;
		private FieldButton btn5;
		private FieldButton btn6;
		private FieldButton btn7;
		private FieldButton btn8;
		private FieldButton btn9;

		#endregion

		#region Constructors and Destructors

		///<summary>
		///Konstruktor TicTacToeWindow.
		///</summary>
		public TicTacToeWindow()
		{
			InitializeComponent();
		}

		#endregion

		#region Form event handlers

		/// <summary>
		/// Shows the hovered item's Tag text in the status bar; sender must be a ToolStripItem.
		/// </summary>
		private void Control_MouseEnter(object sender, EventArgs e)
		{
			tslBereit.Text = (string)((ToolStripItem)sender).Tag;
		}

		private void Control_MouseLeave(object sender, EventArgs e)
		{
			tslBereit.Text = "Bereit";
		}

		private void frmTicTacToe_Load(object sender, EventArgs e)
		{
			BInfo.Info.AddUBSItems(MainMenuStrip);

			// The stored position is applied only if saving is enabled and neither coordinate is
			// -1.
			_fensterPos = BSettings.SpeichereFensterPos;
			if (_fensterPos)
			{
				Point fensterPos = BSettings.FensterPos;
				if (fensterPos.X != -1 && fensterPos.Y != -1)
				{
					Left = fensterPos.X;
					Top  = fensterPos.Y;
				}
			}
			_spielbeginn = BSettings.Spielbeginn;
			_spielStaerke = BSettings.SpielStaerke;
			_imWechsel = false;
		}

		#endregion

		#region Event handlers

		private void frmTicTacToe_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (_fensterPos)
			{
				BSettings.FensterPos = new Point(Left, Top);
			}
		}

		private void frmTicTacToe_Shown(object sender, EventArgs e)
		{
			// With the computer set to open, it makes the first move once the window is visible.
			if (_spielbeginn == 2)
			{
				Computer(-1);
			}
		}

		private void FieldButton_Paint(object sender, PaintEventArgs e)
		{
			FieldButton btn = sender as FieldButton;
			string text = btn.Text;
			if (text == "")
			{
				return;
			}
			// For a 91×91 button the rectangle becomes (6,6,83,83) after the offset and inflate;
			// filling it with the back color covers the text the button drew itself.
			Rectangle rt = btn.ClientRectangle;
			rt.Offset(2, 2);
			rt.Inflate(-4, -4);
			using (SolidBrush brushBack = new SolidBrush(btn.BackColor))
			{
				e.Graphics.FillRectangle(brushBack, rt);
			}
			using (StringFormat sfm = new StringFormat())
			{
				sfm.Alignment = StringAlignment.Center;
				sfm.LineAlignment = StringAlignment.Center;
				// Moves the text box to (3,12); the shadow is drawn 3 pixels right and down of it,
				// then the gradient letter on top, with O and X each using their own color pair.
				rt.Offset(-3, 6);
				Rectangle rtShadow = rt;
				rtShadow.Offset(3, 3);						// Schatten-Text
				using (SolidBrush brushShadow = new SolidBrush(btn.ShadowColor))
				{
					e.Graphics.DrawString(text, btn.Font, brushShadow, rtShadow, sfm);
				}
				using (LinearGradientBrush brush = new LinearGradientBrush(rt, text == "O" ? btn.OColorShade : btn.XColorShade,
				                                                           text == "O" ? btn.OColor : btn.XColor, LinearGradientMode.ForwardDiagonal))
				{
					e.Graphics.DrawString(text, btn.Font, brush, rt, sfm);		// korrekte Text
				}
			}
		}

		private void menNew_Click(object sender, EventArgs e)
		{
			TimerStop();
			_feld[0] = 0;
			for (int i = 1; i <= 9; i++)
			{
				// Controls follows the designer's Add order, not cell order, but all nine are
				// visited, so every button and cells 1–9 end up cleared.
				Button btn = (Button)panButtons.Controls[i - 1];
				if(btn!=null)
				{
					btn.Text = "";
					_feld[i] = 0;
				}
			}
			// New and Swap stay disabled until the player's first move re-enables them in
			// btn_Click.
			menNew.Enabled = false;
			tsbNew.Enabled = false;
			menSwap.Enabled = false;
			tsbSwap.Enabled = false;
		}

		private void menPropose_Click(object sender, EventArgs e)
		{
			// Asks Spiel for the player's best cell and finds the button by its Name, e.g. cell 7
			// gives "btn7"; the timer toggles its text every 350 ms until TimerStop clears it.
			_propose = (Button)panButtons.Controls[$"btn{Spiel(1)}"];
			timPropose.Tag = 0;
			timPropose.Start();
			tsbPropose.Enabled = false;
			menPropose.Enabled = false;
		}

		private void menSwap_Click(object sender, EventArgs e)
		{
			TimerStop();
			for (int i = 1; i <= 9; i++)
			{
				if (_feld[i] != 0)
				{
					// Negating each occupied cell hands the O stones to the computer and the X
					// stones to the player; the button texts are swapped to match.
					_feld[i] = -_feld[i];
				}
			}
			foreach (Control ctrl in panButtons.Controls)
			{
				Button btn = (Button)ctrl;
				if (btn.Text != "")
				{
					btn.Text = btn.Text == "O" ? "X" : "O";
				}
			}
		}

		private void menClose_Click(object sender, EventArgs e)
		{
			TimerStop();
			Close();
		}

		private void menOptions_Click(object sender, EventArgs e)
		{
			TimerStop();
			OptionsDialog frm = new OptionsDialog();
			// Only values that changed are written back to the stored settings.
			OptionsDialog.BValues bVal = frm.ShowDialogEx(this, _spielbeginn, _spielStaerke, _fensterPos);
			if (bVal.Spielbeginn != _spielbeginn)
			{
				_spielbeginn = bVal.Spielbeginn;
				BSettings.Spielbeginn = bVal.Spielbeginn;
			}
			if (bVal.SpielStaerke != _spielStaerke)
			{
				_spielStaerke = bVal.SpielStaerke;
				BSettings.SpielStaerke = bVal.SpielStaerke;
			}
			if (bVal.FensterPos != _fensterPos)
			{
				_fensterPos = bVal.FensterPos;
				BSettings.SpeichereFensterPos = _fensterPos;
			}
		}

		private void menDemo_Click(object sender, EventArgs e)
		{
			// Propose and Swap stay disabled while the demo runs; TimerStop re-enables them when
			// it ends the demo.
			tsbPropose.Enabled = false;
			tsbSwap.Enabled = false;
			timDemo.Start();
			tsbNew.Enabled = true;
		}

		private void menHelpIndex_Click(object sender, EventArgs e)
		{
			TimerStop();
			try
			{
				// Opens a help file named like the executable but with a .chm extension; any
				// failure is shown in a message box.
				Help.ShowHelpIndex(this, Path.ChangeExtension(Application.ExecutablePath, ".chm"));
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, null, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void btn_Click(object sender, EventArgs e)
		{
			// Clicks are ignored during the new-game or computer pause, because those waits pump
			// messages and a click would otherwise place a stone mid-move.
			if (!timNewGame.Enabled &&
				!timComputer.Enabled)
			{
				if (timDemo.Enabled)
				{
					// The demo is paused while the question is open, so no demo move happens
					// meanwhile; answering No resumes it.
					timDemo.Stop();
					if (MessageBox.Show(this, "Wollen Sie das Demo wirklich abbrechen?", "Demo abbrechen",
										MessageBoxButtons.YesNo, MessageBoxIcon.Question,
										MessageBoxDefaultButton.Button2) == DialogResult.No)
					{
						timDemo.Start();
						return;
					}
					tsbPropose.Enabled = true;
					tsbSwap.Enabled = true;
				}

				Button btn = (Button)sender;
				// Clears a blinking proposal first, so the proposed cell reads empty and can be
				// taken.
				TimerStop();
				if (btn.Text == "")
				{
					btn.Text = "O";
					// TabIndex 0–8 maps to cells 1–9.
					_feld[btn.TabIndex + 1] = 1;
					menNew.Enabled = true;
					tsbNew.Enabled = true;
					menSwap.Enabled = true;
					tsbSwap.Enabled = true;

					// True means play goes on, so the computer answers; after a draw the board has
					// already been reset, so the computer opens the new game.
					if (ReiheOderVoll(1))
					{
						Computer(-1);
					}
				}
				else
				{
					System.Media.SystemSounds.Beep.Play();
				}
			}
		}

		private void timNewGame_Tick(object sender, EventArgs e)
		{
			timNewGame.Stop();
			// Resetting the board here also ends the one-second wait loop in ReiheOderVoll after a
			// draw.
			menNew_Click(null, null);
		}

		private void timComputer_Tick(object sender, EventArgs e)
		{
			// Stopping the timer ends the wait loop in Computer, which then makes its move.
			timComputer.Stop();
		}

		private void timPropose_Tick(object sender, EventArgs e)
		{
			Timer tim = (Timer)sender;
			// Tag holds the blink phase: 0 shows the proposed O, 1 hides it.
			if ((int)tim.Tag == 0)
			{
				_propose.Text = "O";
				tim.Tag = 1;
			}
			else
			{
				_propose.Text = "";
				tim.Tag = 0;
			}
		}

		private void timDemo_Tick(object sender, EventArgs e)
		{
			_demo = !_demo;
			Computer(_demo ? 1 : -1);
		}

		#endregion

		private void menMain_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			TimerStop();
		}

		/// <summary>
		/// Makes one move for stone (1 for O, -1 for X) after a 500 ms pause and returns
		/// ReiheOderVoll's result: whether play goes on.
		/// </summary>
		private bool Computer(int stein)
		{
			bool weiter = false;
			Application.UseWaitCursor = true;
			timComputer.Tag = stein;
			timComputer.Start();
			while (timComputer.Enabled)
			{
				Application.DoEvents();
			}
			int iBtn = Spiel(stein);
			Button btn = null;
			// Buttons are found by TabIndex, because panButtons.Controls is not in cell order;
			// cell 7 matches TabIndex 6.
			foreach (Control ctrl in panButtons.Controls)
			{
				if (ctrl.TabIndex == iBtn - 1)
				{
					btn = (Button)ctrl;
				}
			}
			if(btn!=null)
			{
				btn.Text = stein == 1 ? "O" : "X";
				_feld[iBtn] = stein;
				weiter = ReiheOderVoll(stein);
			}
			Application.UseWaitCursor = false;
			return weiter;
		}

		/// <summary>
		/// Returns true when play continues, draws included; returns false after a win, once the
		/// next game is set up or the window is closed.
		/// </summary>
		private bool ReiheOderVoll(int stein)
		{
			int gewonnen = 0;
			for (int i = 1; i <= 9; i += 3)			// waagerecht
			{
				if (_feld[i] == stein && _feld[i + 1] == stein && _feld[i + 2] == stein)
				{
					gewonnen = stein;
					break;
				}
			}
			if (gewonnen == 0)
			{
				for (int i = 1; i <= 3; i++)		// senkrecht
				{
					if (_feld[i] == stein && _feld[i + 3] == stein && _feld[i + 6] == stein)
					{
						gewonnen = stein;
						break;
					}
				}
			}
			// Both diagonals pass through cell 5, so they are checked only when it holds the
			// stone.
			if (gewonnen == 0 && _feld[5] == stein)
			{
				if ((_feld[1] == stein && _feld[9] == stein) || (_feld[3] == stein && _feld[7] == stein))		// diagonal
				{
					gewonnen = stein;
				}
			}
			if (gewonnen == 0)
			{
				int frei = 0;
				for (int i = 1; i <= 9; i++)
				{
					if (_feld[i] == 0)
					{
						frei++;
					}
				}
				if (frei == 0)
				{
					// The demo is stopped during the pause so no demo move lands on the full
					// board, and so the TimerStop in the reset does not end it; it restarts
					// afterwards.
					bool demo = false;
					if(timDemo.Enabled)
					{
						timDemo.Stop();
						demo = true;
					}
					timNewGame.Start();
					Application.UseWaitCursor = true;

					while (timNewGame.Enabled)
					{
						Application.DoEvents();
					}
					Application.UseWaitCursor = false;

					if(demo)
					{
						timDemo.Start();
					}
				}
			}
			else
			{
				// Ends any demo or proposal, so a win stops a running demo.
				TimerStop();
				if (MessageBox.Show(this, string.Format("{0} gewonnen.\r\rWollen Sie noch ein Spiel?",gewonnen==1?"Sie haben":"Der Computer hat"),
				                          "Gewinner", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
				{
					Close();
					return false;
				}

				menNew_Click(null, null);
				bool comput = false;
				// Chooses who opens the next game; in case 3 the computer opens after the player
				// (1) has won.
				switch (_spielbeginn)
				{
				case 0:			// im Wechsel
					_imWechsel = !_imWechsel;
					comput = _imWechsel;
					break;
				case 1:			// der Spieler
					comput = false;
					break;
				case 2:			// der Computer
					comput = true;
					break;
				case 3:			// der Verlierer
					comput = gewonnen == 1;
					break;
				}
				if (comput)
				{
					Computer(-1);
				}
				// False tells the caller to make no further move on the new board.
				return false;
			}
			return true;
		}

		///<returns>Das ausgewählte Feld</returns>
		private int Spiel(int stein)
		{
			int i;

			// Takes the center whenever it is free; otherwise a cell from Zumachen, and failing
			// that a random free cell.
			if (_feld[5] == 0)                  // 1. Prüfung: 5-Feld frei?
            {
				i = 5;
            }
			else
			{
				i = Zumachen(stein);
				if (i == 0)
				{
					// The k free cells fill iFrei[0..k-1]; e.g. free cells 2 and 7 give k = 2, and
					// Next(0, 2) picks 2 or 7.
					int[] iFrei = new int[9];

					int k = 0;
					for (int j = 1; j <= 9; j++)
					{
						if (_feld[j] == 0)
						{
							iFrei[k] = j;
							k++;
						}
					}
					i = iFrei[_rand.Next(0, k)];
				}
			}
			return i;
		}

		///<summary>Prüft auf 2er Kombinationen in denen ein gegnerischer und kein eigener Stein vorhanden ist.</summary>
		///<returns>Bei gefunderner freier Stelle diese sonst 0.</returns>
		private int Zumachen(int iStein)
		{
			int wert;
			int[] iFrei = new int[8];
			// One slot per line: columns 0–2, rows 3–5, diagonals 6 and 7; 'C' marks a line the
			// other side could complete, 'S' one the mover could complete, and unset slots match
			// neither.
			char[] cCS = new char[8];

			for (int i = 1; i <= 3; i++)        // senkrecht
			{
				// With values 1, -1 and 0, a sum of ±2 means two stones of one side plus one empty
				// cell; e.g. O on 1 and 4 with 7 empty gives 2, and for iStein -1 slot 0 gets 'C'
				// with cell 7.
				wert = _feld[i] + _feld[i + 3] + _feld[i + 6];
				if (Math.Abs(wert) == 2)
				{
					for (int j = i; j <= i + 6; j += 3)
					{
						if (_feld[j] == 0)
						{
							cCS[i - 1] = Math.Sign(wert) == -iStein ? 'C' : 'S';
							iFrei[i - 1] = j;
						}
					}
				}
			}

			for (int i = 1; i <= 9; i += 3)     // waagerecht
			{
				wert = _feld[i] + _feld[i + 1] + _feld[i + 2];
				if (Math.Abs(wert) == 2)
				{
					for (int j = i; j <= i + 2; j++)
					{
						if (_feld[j] == 0)
						{
							// A row starting at cell 1, 4 or 7 goes to slot 3, 4 or 5.
							cCS[3 + i / 3] = Math.Sign(wert) == -iStein ? 'C' : 'S';
							iFrei[3 + i / 3] = j;
						}
					}
				}
			}

			wert = _feld[1] + _feld[5] + _feld[9];      // diagonal
			if (Math.Abs(wert) == 2)
			{
				for (int i = 1; i <= 9; i += 4)
				{
					if (_feld[i] == 0)
					{
						cCS[6] = Math.Sign(wert) == -iStein ? 'C' : 'S';
						iFrei[6] = i;
					}
				}
			}
			wert = _feld[3] + _feld[5] + _feld[7];      // diagonal
			if (Math.Abs(wert) == 2)
			{
				for (int i = 3; i <= 7; i += 2)
				{
					if (_feld[i] == 0)
					{
						cCS[7] = Math.Sign(wert) == -iStein ? 'C' : 'S';
						iFrei[7] = i;
					}
				}
			}
			// Within the preferred kind the lowest slot wins, so columns come before rows and rows
			// before diagonals; 0 means no line has two stones and a gap.
			char[] cAdvice = new char[2] { 'C', 'S' };
			if (_spielStaerke == 1)                    // Computer spielt stärker: erst gewinnen ('S'), dann abwehren ('C')
			{
				cAdvice[0] = 'S';
				cAdvice[1] = 'C';
			}
			for (int j = 0; j < 8; j++)
			{
				if (cCS[j] == cAdvice[0])
				{
					return iFrei[j];
				}
			}
			for (int j = 0; j < 8; j++)
			{
				if (cCS[j] == cAdvice[1])
				{
					return iFrei[j];
				}
			}

			return 0;
		}

		#region Help Methods

		/// <summary>
		/// Ends the demo and any move proposal and re-enables the buttons they disabled; the
		/// blinking cell is cleared so it reads empty again.
		/// </summary>
		private void TimerStop()
		{
			if (timDemo.Enabled)
			{
				timDemo.Stop();
				tsbPropose.Enabled = true;
				tsbSwap.Enabled = true;
			}

			if (timPropose.Enabled)
			{
				timPropose.Tag = 1;
				timPropose.Stop();
				_propose.Text = "";
				_propose = null;

				tsbPropose.Enabled = true;
				menPropose.Enabled = true;
			}
		}

		#endregion
	}
}
