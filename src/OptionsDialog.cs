/*
 * Modal dialog for who starts a game, playing strength and saving the window position. Radio
 * buttons are identified by their TabIndex within their group, so the ints passed and returned are
 * 0 to 3 for the start and 0 or 1 for strength. OK stays disabled until a control differs from the
 * passed values; ShowDialogEx returns the new values on OK, otherwise the passed ones.
 */
using System;
using System.Windows.Forms;

namespace TicTacToe
{
	public partial class OptionsDialog : Form
	{
		public struct BValues
		{
			public int Spielbeginn;
			public int SpielStaerke;
			public bool FensterPos;
		}
		private BValues _values = new BValues();

		public OptionsDialog()
		{
			InitializeComponent();
		}
		private void SetRadioButton(GroupBox groupBox, int index)
		{
			foreach (Control control in groupBox.Controls)
				if (control.TabIndex == index)
					((RadioButton)control).Checked = true;
		}
		/// <summary>
		/// Returns 0 when no button is checked; every child is cast to RadioButton.
		/// </summary>
		private int GetRadioButton(GroupBox groupBox)
		{
			foreach (Control control in groupBox.Controls)
				if (((RadioButton)control).Checked)
					return control.TabIndex;
			return 0;
		}
		private void Control_Changed(object sender, EventArgs e)
		{
			btnOK.Enabled = _values.Spielbeginn != GetRadioButton(grpSpielbeginn) || _values.SpielStaerke != GetRadioButton(grpStaerke) ||
				_values.FensterPos != ckbWinPos.Checked;
		}
		public BValues ShowDialogEx(IWin32Window parent, int spielbeginn, int spielStaerke, bool fensterPos)
		{
			_values.Spielbeginn = spielbeginn;
			_values.SpielStaerke = spielStaerke;
			_values.FensterPos = fensterPos;

			SetRadioButton(grpSpielbeginn, _values.Spielbeginn);
			SetRadioButton(grpStaerke, _values.SpielStaerke);
			ckbWinPos.Checked = _values.FensterPos;

			if (this.ShowDialog(parent) == DialogResult.OK)
			{
				_values.Spielbeginn = GetRadioButton(grpSpielbeginn);
				_values.SpielStaerke = GetRadioButton(grpStaerke);
				_values.FensterPos = ckbWinPos.Checked;
			}

			return _values;
		}
	}
}
