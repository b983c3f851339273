using TicTacToe.Properties;
namespace TicTacToe
{
	partial class OptionsDialog
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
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
			this.tclOptions = new System.Windows.Forms.TabControl();
			this.tabGame = new System.Windows.Forms.TabPage();
			this.ckbWinPos = new System.Windows.Forms.CheckBox();
			this.grpStaerke = new System.Windows.Forms.GroupBox();
			this.rbnAnfaenger = new System.Windows.Forms.RadioButton();
			this.rbnFortgeschritten = new System.Windows.Forms.RadioButton();
			this.grpSpielbeginn = new System.Windows.Forms.GroupBox();
			this.rbnImWechsel = new System.Windows.Forms.RadioButton();
			this.rbnSpieler = new System.Windows.Forms.RadioButton();
			this.rbnComputer = new System.Windows.Forms.RadioButton();
			this.rbnVerlierer = new System.Windows.Forms.RadioButton();
			this.hlpSettings = new System.Windows.Forms.HelpProvider();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.tclOptions.SuspendLayout();
			this.tabGame.SuspendLayout();
			this.grpStaerke.SuspendLayout();
			this.grpSpielbeginn.SuspendLayout();
			this.SuspendLayout();
			// 
			// tclOptions
			// 
			this.tclOptions.Controls.Add(this.tabGame);
			this.tclOptions.Location = new System.Drawing.Point(12, 12);
			this.tclOptions.Name = "tclOptions";
			this.tclOptions.SelectedIndex = 0;
			this.tclOptions.Size = new System.Drawing.Size(246, 248);
			this.tclOptions.TabIndex = 0;
			// 
			// tabGame
			// 
			this.tabGame.Controls.Add(this.ckbWinPos);
			this.tabGame.Controls.Add(this.grpStaerke);
			this.tabGame.Controls.Add(this.grpSpielbeginn);
			this.tabGame.Location = new System.Drawing.Point(4, 22);
			this.tabGame.Name = "tabGame";
			this.tabGame.Padding = new System.Windows.Forms.Padding(3);
			this.tabGame.Size = new System.Drawing.Size(238, 222);
			this.tabGame.TabIndex = 0;
			this.tabGame.Text = "Spiel";
			this.tabGame.UseVisualStyleBackColor = true;
			// 
			// ckbWinPos
			// 
			this.ckbWinPos.AutoSize = true;
			this.hlpSettings.SetHelpString(this.ckbWinPos, "Speichert die Position des Fensters wenn das Programm beendet wird.");
			this.ckbWinPos.Location = new System.Drawing.Point(12, 198);
			this.ckbWinPos.Name = "ckbWinPos";
			this.hlpSettings.SetShowHelp(this.ckbWinPos, true);
			this.ckbWinPos.Size = new System.Drawing.Size(146, 17);
			this.ckbWinPos.TabIndex = 2;
			this.ckbWinPos.Text = "&Fensterposition speichern";
			this.ckbWinPos.UseVisualStyleBackColor = true;
			this.ckbWinPos.CheckedChanged += Control_Changed;
			// 
			// grpStaerke
			// 
			this.grpStaerke.Controls.Add(this.rbnAnfaenger);
			this.grpStaerke.Controls.Add(this.rbnFortgeschritten);
			this.grpStaerke.Location = new System.Drawing.Point(6, 125);
			this.grpStaerke.Name = "grpStaerke";
			this.grpStaerke.Size = new System.Drawing.Size(226, 67);
			this.grpStaerke.TabIndex = 1;
			this.grpStaerke.TabStop = false;
			this.grpStaerke.Text = "Spielstärke";
			// 
			// rbnAnfaenger
			// 
			this.rbnAnfaenger.AutoSize = true;
			this.hlpSettings.SetHelpString(this.rbnAnfaenger, "Die einfachere Methode zu gewinnen.");
			this.rbnAnfaenger.Location = new System.Drawing.Point(6, 19);
			this.rbnAnfaenger.Name = "rbnAnfaenger";
			this.hlpSettings.SetShowHelp(this.rbnAnfaenger, true);
			this.rbnAnfaenger.Size = new System.Drawing.Size(68, 17);
			this.rbnAnfaenger.TabIndex = 0;
			this.rbnAnfaenger.TabStop = true;
			this.rbnAnfaenger.Text = "&Anfänger";
			this.rbnAnfaenger.UseVisualStyleBackColor = true;
			this.rbnAnfaenger.CheckedChanged += Control_Changed;
			// 
			// rbnFortgeschritten
			// 
			this.rbnFortgeschritten.AutoSize = true;
			this.hlpSettings.SetHelpString(this.rbnFortgeschritten, "Die schwierigere Methode zu gewinnen.");
			this.rbnFortgeschritten.Location = new System.Drawing.Point(6, 42);
			this.rbnFortgeschritten.Name = "rbnFortgeschritten";
			this.hlpSettings.SetShowHelp(this.rbnFortgeschritten, true);
			this.rbnFortgeschritten.Size = new System.Drawing.Size(95, 17);
			this.rbnFortgeschritten.TabIndex = 1;
			this.rbnFortgeschritten.TabStop = true;
			this.rbnFortgeschritten.Text = "&Fortgeschritten";
			this.rbnFortgeschritten.UseVisualStyleBackColor = true;
			this.rbnFortgeschritten.CheckedChanged += Control_Changed;
			// 
			// grpSpielbeginn
			// 
			this.grpSpielbeginn.Controls.Add(this.rbnImWechsel);
			this.grpSpielbeginn.Controls.Add(this.rbnSpieler);
			this.grpSpielbeginn.Controls.Add(this.rbnComputer);
			this.grpSpielbeginn.Controls.Add(this.rbnVerlierer);
			this.grpSpielbeginn.Location = new System.Drawing.Point(6, 6);
			this.grpSpielbeginn.Name = "grpSpielbeginn";
			this.grpSpielbeginn.Size = new System.Drawing.Size(226, 113);
			this.grpSpielbeginn.TabIndex = 0;
			this.grpSpielbeginn.TabStop = false;
			this.grpSpielbeginn.Text = "Spielbeginn";
			// 
			// rbnImWechsel
			// 
			this.rbnImWechsel.AutoSize = true;
			this.hlpSettings.SetHelpString(this.rbnImWechsel, "Bei jedem neuen Spiel wechselt der erste Zug, einmal hat ihn der Spieler und beim nächsten " +
					"mal der Gegner (Computer).");
			this.rbnImWechsel.Location = new System.Drawing.Point(6, 19);
			this.rbnImWechsel.Name = "rbnImWechsel";
			this.hlpSettings.SetShowHelp(this.rbnImWechsel, true);
			this.rbnImWechsel.Size = new System.Drawing.Size(81, 17);
			this.rbnImWechsel.TabIndex = 0;
			this.rbnImWechsel.TabStop = true;
			this.rbnImWechsel.Text = "Im &Wechsel";
			this.rbnImWechsel.UseVisualStyleBackColor = true;
			this.rbnImWechsel.CheckedChanged += Control_Changed;
			// 
			// rbnSpieler
			// 
			this.rbnSpieler.AutoSize = true;
			this.hlpSettings.SetHelpString(this.rbnSpieler, "Der Spieler hat bei jedem neuen Spiel den ersten Zug.");
			this.rbnSpieler.Location = new System.Drawing.Point(6, 42);
			this.rbnSpieler.Name = "rbnSpieler";
			this.hlpSettings.SetShowHelp(this.rbnSpieler, true);
			this.rbnSpieler.Size = new System.Drawing.Size(125, 17);
			this.rbnSpieler.TabIndex = 1;
			this.rbnSpieler.TabStop = true;
			this.rbnSpieler.Text = "&Spieler beginnt immer";
			this.rbnSpieler.UseVisualStyleBackColor = true;
			this.rbnSpieler.CheckedChanged += Control_Changed;
			// 
			// rbnComputer
			// 
			this.rbnComputer.AutoSize = true;
			this.hlpSettings.SetHelpString(this.rbnComputer, "Der Computer hat bei jedem neuen Spiel den ersten Zug.");
			this.rbnComputer.Location = new System.Drawing.Point(6, 65);
			this.rbnComputer.Name = "rbnComputer";
			this.hlpSettings.SetShowHelp(this.rbnComputer, true);
			this.rbnComputer.Size = new System.Drawing.Size(182, 17);
			this.rbnComputer.TabIndex = 2;
			this.rbnComputer.TabStop = true;
			this.rbnComputer.Text = "&Gegner (Computer) beginnt immer";
			this.rbnComputer.UseVisualStyleBackColor = true;
			this.rbnComputer.CheckedChanged += Control_Changed;
			// 
			// rbnVerlierer
			// 
			this.rbnVerlierer.AutoSize = true;
			this.hlpSettings.SetHelpString(this.rbnVerlierer, "Der Verlierer hat den ersten Zug.");
			this.rbnVerlierer.Location = new System.Drawing.Point(6, 88);
			this.rbnVerlierer.Name = "rbnVerlierer";
			this.hlpSettings.SetShowHelp(this.rbnVerlierer, true);
			this.rbnVerlierer.Size = new System.Drawing.Size(131, 17);
			this.rbnVerlierer.TabIndex = 3;
			this.rbnVerlierer.TabStop = true;
			this.rbnVerlierer.Text = "&Verlierer beginnt immer";
			this.rbnVerlierer.UseVisualStyleBackColor = true;
			this.rbnVerlierer.CheckedChanged += Control_Changed;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Enabled = false;
			this.hlpSettings.SetHelpString(this.btnOK, "Die Änderungen übernehmen und den Dialog schließen.");
			this.btnOK.Image = global::TicTacToe.Properties.Resources.OK_16x16;
			this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOK.Location = new System.Drawing.Point(72, 266);
			this.btnOK.Name = "btnOK";
			this.hlpSettings.SetShowHelp(this.btnOK, true);
			this.btnOK.Size = new System.Drawing.Size(90, 26);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.hlpSettings.SetHelpString(this.btnCancel, "Keine Änderungen übernehmen und den Dialog beenden.");
			this.btnCancel.Image = global::TicTacToe.Properties.Resources.Cancel_16x16;
			this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancel.Location = new System.Drawing.Point(168, 266);
			this.btnCancel.Name = "btnCancel";
			this.hlpSettings.SetShowHelp(this.btnCancel, true);
			this.btnCancel.Size = new System.Drawing.Size(90, 26);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Abbrechen";
			this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			// 
			// OptionsDialog
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(272, 304);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.tclOptions);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionsDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Optionen";
			this.tclOptions.ResumeLayout(false);
			this.tabGame.ResumeLayout(false);
			this.tabGame.PerformLayout();
			this.grpStaerke.ResumeLayout(false);
			this.grpStaerke.PerformLayout();
			this.grpSpielbeginn.ResumeLayout(false);
			this.grpSpielbeginn.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TabControl tclOptions;
		private System.Windows.Forms.TabPage tabGame;
		private System.Windows.Forms.CheckBox ckbWinPos;
		private System.Windows.Forms.GroupBox grpStaerke;
		private System.Windows.Forms.GroupBox grpSpielbeginn;
		private System.Windows.Forms.RadioButton rbnFortgeschritten;
		private System.Windows.Forms.RadioButton rbnAnfaenger;
		private System.Windows.Forms.RadioButton rbnVerlierer;
		private System.Windows.Forms.RadioButton rbnComputer;
		private System.Windows.Forms.RadioButton rbnSpieler;
		private System.Windows.Forms.RadioButton rbnImWechsel;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.HelpProvider hlpSettings;
	}
}
