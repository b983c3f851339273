using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TicTacToe
{
	partial class TicTacToeWindow
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private IContainer components = null;

		private MenuStrip menMain;
		private ToolStripMenuItem menGame;
		private ToolStripMenuItem menNew;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem menPropose;
		private ToolStripMenuItem menExtra;
		private ToolStripMenuItem menHelp;
		private ToolStripMenuItem menSwap;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem menClose;
		private StatusStrip sstMain;
		private ToolStrip tstMain;
		private ToolStripButton tsbNew;
		private ToolStripButton tsbPropose;
		private ToolStripButton tsbSwap;
		private ToolStripButton tsbOptions;
		private ToolStripButton tsbHelp;
		private ToolStripButton tsbClose;
		private Timer timNewGame;
		private Timer timComputer;
		private Timer timPropose;
		private Timer timDemo;
		private Panel panButtons;
		private ToolStripStatusLabel tslBereit;
		private ToolStripMenuItem menOptions;
		private ToolStripSeparator toolStripMenuItem3;
		private ToolStripMenuItem menDemo;
		private ToolStripMenuItem menHelpIndex;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TicTacToeWindow));
			this.menMain = new System.Windows.Forms.MenuStrip();
			this.menGame = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.menExtra = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.menHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.sstMain = new System.Windows.Forms.StatusStrip();
			this.tslBereit = new System.Windows.Forms.ToolStripStatusLabel();
			this.tstMain = new System.Windows.Forms.ToolStrip();
			this.timNewGame = new System.Windows.Forms.Timer(this.components);
			this.timComputer = new System.Windows.Forms.Timer(this.components);
			this.timPropose = new System.Windows.Forms.Timer(this.components);
			this.timDemo = new System.Windows.Forms.Timer(this.components);
			this.panButtons = new System.Windows.Forms.Panel();
			this.btn1 = new global::TicTacToe.FieldButton();
			this.btn9 = new global::TicTacToe.FieldButton();
			this.btn2 = new global::TicTacToe.FieldButton();
			this.btn8 = new global::TicTacToe.FieldButton();
			this.btn3 = new global::TicTacToe.FieldButton();
			this.btn7 = new global::TicTacToe.FieldButton();
			this.btn4 = new global::TicTacToe.FieldButton();
			this.btn6 = new global::TicTacToe.FieldButton();
			this.btn5 = new global::TicTacToe.FieldButton();
			this.tsbNew = new System.Windows.Forms.ToolStripButton();
			this.tsbPropose = new System.Windows.Forms.ToolStripButton();
			this.tsbSwap = new System.Windows.Forms.ToolStripButton();
			this.tsbOptions = new System.Windows.Forms.ToolStripButton();
			this.tsbClose = new System.Windows.Forms.ToolStripButton();
			this.menNew = new System.Windows.Forms.ToolStripMenuItem();
			this.menPropose = new System.Windows.Forms.ToolStripMenuItem();
			this.menSwap = new System.Windows.Forms.ToolStripMenuItem();
			this.menClose = new System.Windows.Forms.ToolStripMenuItem();
			this.menOptions = new System.Windows.Forms.ToolStripMenuItem();
			this.menDemo = new System.Windows.Forms.ToolStripMenuItem();
			this.menHelpIndex = new System.Windows.Forms.ToolStripMenuItem();
			this.tsbHelp = new System.Windows.Forms.ToolStripButton();
			this.menMain.SuspendLayout();
			this.sstMain.SuspendLayout();
			this.tstMain.SuspendLayout();
			this.panButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// menMain
			// 
			this.menMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menGame,
            this.menExtra,
            this.menHelp});
			this.menMain.Location = new System.Drawing.Point(0, 0);
			this.menMain.Name = "menMain";
			this.menMain.Size = new System.Drawing.Size(275, 24);
			this.menMain.TabIndex = 0;
			this.menMain.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menMain_ItemClicked);
			// 
			// menGame
			// 
			this.menGame.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menNew,
            this.toolStripMenuItem1,
            this.menPropose,
            this.menSwap,
            this.toolStripMenuItem2,
            this.menClose});
			this.menGame.Name = "menGame";
			this.menGame.Size = new System.Drawing.Size(44, 20);
			this.menGame.Text = "&Spiel";
			this.menGame.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
			this.menGame.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(162, 6);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(162, 6);
			// 
			// menExtra
			// 
			this.menExtra.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menOptions,
            this.toolStripMenuItem3,
            this.menDemo});
			this.menExtra.Name = "menExtra";
			this.menExtra.Size = new System.Drawing.Size(49, 20);
			this.menExtra.Text = "&Extras";
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(207, 6);
			this.toolStripMenuItem3.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
			this.toolStripMenuItem3.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
			// 
			// menHelp
			// 
			this.menHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menHelpIndex});
			this.menHelp.Name = "menHelp";
			this.menHelp.Size = new System.Drawing.Size(24, 20);
			this.menHelp.Text = "&?";
			// 
			// sstMain
			// 
			this.sstMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslBereit});
			this.sstMain.Location = new System.Drawing.Point(0, 336);
			this.sstMain.Name = "sstMain";
			this.sstMain.Size = new System.Drawing.Size(275, 22);
			this.sstMain.SizingGrip = false;
			this.sstMain.TabIndex = 1;
			this.sstMain.Text = "Bereit";
			// 
			// tslBereit
			// 
			this.tslBereit.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
			this.tslBereit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tslBereit.Name = "tslBereit";
			this.tslBereit.Size = new System.Drawing.Size(37, 17);
			this.tslBereit.Text = "Bereit";
			// 
			// tstMain
			// 
			this.tstMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tstMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbPropose,
            this.tsbSwap,
            this.tsbOptions,
            this.tsbHelp,
            this.tsbClose});
			this.tstMain.Location = new System.Drawing.Point(0, 24);
			this.tstMain.Name = "tstMain";
			this.tstMain.Size = new System.Drawing.Size(275, 38);
			this.tstMain.TabIndex = 2;
			// 
			// timNewGame
			// 
			this.timNewGame.Interval = 1000;
			this.timNewGame.Tick += new System.EventHandler(this.timNewGame_Tick);
			// 
			// timComputer
			// 
			this.timComputer.Interval = 500;
			this.timComputer.Tick += new System.EventHandler(this.timComputer_Tick);
			// 
			// timPropose
			// 
			this.timPropose.Interval = 350;
			this.timPropose.Tick += new System.EventHandler(this.timPropose_Tick);
			// 
			// timDemo
			// 
			this.timDemo.Interval = 1000;
			this.timDemo.Tick += new System.EventHandler(this.timDemo_Tick);
			// 
			// panButtons
			// 
			this.panButtons.Controls.Add(this.btn1);
			this.panButtons.Controls.Add(this.btn9);
			this.panButtons.Controls.Add(this.btn2);
			this.panButtons.Controls.Add(this.btn8);
			this.panButtons.Controls.Add(this.btn3);
			this.panButtons.Controls.Add(this.btn7);
			this.panButtons.Controls.Add(this.btn4);
			this.panButtons.Controls.Add(this.btn6);
			this.panButtons.Controls.Add(this.btn5);
			this.panButtons.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panButtons.Location = new System.Drawing.Point(0, 62);
			this.panButtons.Name = "panButtons";
			this.panButtons.Size = new System.Drawing.Size(275, 274);
			this.panButtons.TabIndex = 12;
			// 
			// btn1
			// 
			this.btn1.BackColor = System.Drawing.Color.White;
			this.btn1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btn1.Font = new System.Drawing.Font("Arial", 68.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btn1.Location = new System.Drawing.Point(0, 0);
			this.btn1.Name = "btn1";
			this.btn1.Size = new System.Drawing.Size(91, 91);
			this.btn1.TabIndex = 0;
			this.btn1.TabStop = false;
			this.btn1.UseVisualStyleBackColor = false;
			this.btn1.Paint += new System.Windows.Forms.PaintEventHandler(this.FieldButton_Paint);
			this.btn1.Click += new System.EventHandler(this.btn_Click);
			// 
			// btn9
			// 
			this.btn9.BackColor = System.Drawing.Color.White;
			this.btn9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btn9.Font = new System.Drawing.Font("Arial", 68.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btn9.Location = new System.Drawing.Point(182, 182);
			this.btn9.Name = "btn9";
			this.btn9.Size = new System.Drawing.Size(91, 91);
			this.btn9.TabIndex = 8;
			this.btn9.TabStop = false;
			this.btn9.UseVisualStyleBackColor = false;
			this.btn9.Paint += new System.Windows.Forms.PaintEventHandler(this.FieldButton_Paint);
			this.btn9.Click += new System.EventHandler(this.btn_Click);
			// 
			// btn2
			// 
			this.btn2.BackColor = System.Drawing.Color.White;
			this.btn2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btn2.Font = new System.Drawing.Font("Arial", 68.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btn2.Location = new System.Drawing.Point(91, 0);
			this.btn2.Name = "btn2";
			this.btn2.Size = new System.Drawing.Size(91, 91);
			this.btn2.TabIndex = 1;
			this.btn2.TabStop = false;
			this.btn2.UseVisualStyleBackColor = false;
			this.btn2.Paint += new System.Windows.Forms.PaintEventHandler(this.FieldButton_Paint);
			this.btn2.Click += new System.EventHandler(this.btn_Click);
			// 
			// btn8
			// 
			this.btn8.BackColor = System.Drawing.Color.White;
			this.btn8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btn8.Font = new System.Drawing.Font("Arial", 68.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btn8.Location = new System.Drawing.Point(91, 182);
			this.btn8.Name = "btn8";
			this.btn8.Size = new System.Drawing.Size(91, 91);
			this.btn8.TabIndex = 7;
			this.btn8.TabStop = false;
			this.btn8.UseVisualStyleBackColor = false;
			this.btn8.Paint += new System.Windows.Forms.PaintEventHandler(this.FieldButton_Paint);
			this.btn8.Click += new System.EventHandler(this.btn_Click);
			// 
			// btn3
			// 
			this.btn3.BackColor = System.Drawing.Color.White;
			this.btn3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btn3.Font = new System.Drawing.Font("Arial", 68.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btn3.Location = new System.Drawing.Point(182, 0);
			this.btn3.Name = "btn3";
			this.btn3.Size = new System.Drawing.Size(91, 91);
			this.btn3.TabIndex = 2;
			this.btn3.TabStop = false;
			this.btn3.UseVisualStyleBackColor = false;
			this.btn3.Paint += new System.Windows.Forms.PaintEventHandler(this.FieldButton_Paint);
			this.btn3.Click += new System.EventHandler(this.btn_Click);
			// 
			// btn7
			// 
			this.btn7.BackColor = System.Drawing.Color.White;
			this.btn7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btn7.Font = new System.Drawing.Font("Arial", 68.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btn7.Location = new System.Drawing.Point(0, 182);
			this.btn7.Name = "btn7";
			this.btn7.Size = new System.Drawing.Size(91, 91);
			this.btn7.TabIndex = 6;
			this.btn7.TabStop = false;
			this.btn7.UseVisualStyleBackColor = false;
			this.btn7.Paint += new System.Windows.Forms.PaintEventHandler(this.FieldButton_Paint);
			this.btn7.Click += new System.EventHandler(this.btn_Click);
			// 
			// btn4
			// 
			this.btn4.BackColor = System.Drawing.Color.White;
			this.btn4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btn4.Font = new System.Drawing.Font("Arial", 68.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btn4.Location = new System.Drawing.Point(0, 91);
			this.btn4.Name = "btn4";
			this.btn4.Size = new System.Drawing.Size(91, 91);
			this.btn4.TabIndex = 3;
			this.btn4.TabStop = false;
			this.btn4.UseVisualStyleBackColor = false;
			this.btn4.Paint += new System.Windows.Forms.PaintEventHandler(this.FieldButton_Paint);
			this.btn4.Click += new System.EventHandler(this.btn_Click);
			// 
			// btn6
			// 
			this.btn6.BackColor = System.Drawing.Color.White;
			this.btn6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btn6.Font = new System.Drawing.Font("Arial", 68.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btn6.Location = new System.Drawing.Point(181, 91);
			this.btn6.Name = "btn6";
			this.btn6.Size = new System.Drawing.Size(91, 91);
			this.btn6.TabIndex = 5;
			this.btn6.TabStop = false;
			this.btn6.UseVisualStyleBackColor = false;
			this.btn6.Paint += new System.Windows.Forms.PaintEventHandler(this.FieldButton_Paint);
			this.btn6.Click += new System.EventHandler(this.btn_Click);
			// 
			// btn5
			// 
			this.btn5.BackColor = System.Drawing.Color.White;
			this.btn5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btn5.Font = new System.Drawing.Font("Arial", 68.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btn5.Location = new System.Drawing.Point(91, 91);
			this.btn5.Name = "btn5";
			this.btn5.Size = new System.Drawing.Size(91, 91);
			this.btn5.TabIndex = 4;
			this.btn5.TabStop = false;
			this.btn5.UseVisualStyleBackColor = false;
			this.btn5.Paint += new System.Windows.Forms.PaintEventHandler(this.FieldButton_Paint);
			this.btn5.Click += new System.EventHandler(this.btn_Click);
			// 
			// tsbNew
			// 
			this.tsbNew.Image = global::TicTacToe.Properties.Resources.NewGame;
			this.tsbNew.Name = "tsbNew";
			this.tsbNew.Size = new System.Drawing.Size(33, 35);
			this.tsbNew.Tag = "Es wird ein neuese Spiel gestartet.";
			this.tsbNew.Text = "Neu";
			this.tsbNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsbNew.ToolTipText = "Neu";
			this.tsbNew.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
			this.tsbNew.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
			this.tsbNew.Click += new System.EventHandler(this.menNew_Click);
			// 
			// tsbPropose
			// 
			this.tsbPropose.Image = global::TicTacToe.Properties.Resources.Down1_16x16;
			this.tsbPropose.Name = "tsbPropose";
			this.tsbPropose.Size = new System.Drawing.Size(63, 35);
			this.tsbPropose.Tag = "Ein Vorschlag für den nächsten Zug anzeigen.";
			this.tsbPropose.Text = "Vorschlag";
			this.tsbPropose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsbPropose.ToolTipText = "Zugvorschlag";
			this.tsbPropose.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
			this.tsbPropose.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
			this.tsbPropose.Click += new System.EventHandler(this.menPropose_Click);
			// 
			// tsbSwap
			// 
			this.tsbSwap.Image = global::TicTacToe.Properties.Resources.Swap_16x16;
			this.tsbSwap.Name = "tsbSwap";
			this.tsbSwap.Size = new System.Drawing.Size(55, 35);
			this.tsbSwap.Tag = "Die Spielsteine werden mit dem Gegner getauscht.";
			this.tsbSwap.Text = "Wechsel";
			this.tsbSwap.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsbSwap.ToolTipText = "Seitenwechsel";
			this.tsbSwap.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
			this.tsbSwap.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
			this.tsbSwap.Click += new System.EventHandler(this.menSwap_Click);
			// 
			// tsbOptions
			// 
			this.tsbOptions.Image = global::TicTacToe.Properties.Resources.Options_16x16;
			this.tsbOptions.Name = "tsbOptions";
			this.tsbOptions.Size = new System.Drawing.Size(61, 35);
			this.tsbOptions.Tag = "Die Einstellungen des Spieles ändern.";
			this.tsbOptions.Text = "Optionen";
			this.tsbOptions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsbOptions.ToolTipText = "Optionen";
			this.tsbOptions.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
			this.tsbOptions.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
			this.tsbOptions.Click += new System.EventHandler(this.menOptions_Click);
			// 
			// tsbClose
			// 
			this.tsbClose.Image = global::TicTacToe.Properties.Resources.Close_16x16;
			this.tsbClose.Name = "tsbClose";
			this.tsbClose.Size = new System.Drawing.Size(57, 35);
			this.tsbClose.Tag = "Das Programm beenden.";
			this.tsbClose.Text = "Beenden";
			this.tsbClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsbClose.ToolTipText = "Beenden";
			this.tsbClose.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
			this.tsbClose.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
			this.tsbClose.Click += new System.EventHandler(this.menClose_Click);
			// 
			// menNew
			// 
			this.menNew.Image = global::TicTacToe.Properties.Resources.NewGame;
			this.menNew.Name = "menNew";
			this.menNew.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.menNew.Size = new System.Drawing.Size(165, 22);
			this.menNew.Tag = "Es wird ein neuese Spiel gestartet.";
			this.menNew.Text = "&Neues Spiel";
			this.menNew.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
			this.menNew.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
			this.menNew.Click += new System.EventHandler(this.menNew_Click);
			// 
			// menPropose
			// 
			this.menPropose.Image = global::TicTacToe.Properties.Resources.Down1_16x16;
			this.menPropose.Name = "menPropose";
			this.menPropose.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.menPropose.Size = new System.Drawing.Size(165, 22);
			this.menPropose.Tag = "Ein Vorschlag für den nächsten Zug anzeigen.";
			this.menPropose.Text = "&Zugvorschlag";
			this.menPropose.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
			this.menPropose.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
			this.menPropose.Click += new System.EventHandler(this.menPropose_Click);
			// 
			// menSwap
			// 
			this.menSwap.Image = global::TicTacToe.Properties.Resources.Swap_16x16;
			this.menSwap.Name = "menSwap";
			this.menSwap.Size = new System.Drawing.Size(165, 22);
			this.menSwap.Tag = "Die Spielsteine werden mit dem Gegner getauscht.";
			this.menSwap.Text = "&Seitenwechsel";
			this.menSwap.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
			this.menSwap.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
			this.menSwap.Click += new System.EventHandler(this.menSwap_Click);
			// 
			// menClose
			// 
			this.menClose.Image = global::TicTacToe.Properties.Resources.Close_16x16;
			this.menClose.Name = "menClose";
			this.menClose.Size = new System.Drawing.Size(165, 22);
			this.menClose.Tag = "Das Programm beenden.";
			this.menClose.Text = "Be&enden";
			this.menClose.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
			this.menClose.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
			this.menClose.Click += new System.EventHandler(this.menClose_Click);
			// 
			// menOptions
			// 
			this.menOptions.Image = global::TicTacToe.Properties.Resources.Options_16x16;
			this.menOptions.Name = "menOptions";
			this.menOptions.Size = new System.Drawing.Size(210, 22);
			this.menOptions.Tag = "Die Einstellungen des Spieles ändern.";
			this.menOptions.Text = "&Optionen...";
			this.menOptions.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
			this.menOptions.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
			this.menOptions.Click += new System.EventHandler(this.menOptions_Click);
			// 
			// menDemo
			// 
			this.menDemo.Image = global::TicTacToe.Properties.Resources.Run_16x16;
			this.menDemo.Name = "menDemo";
			this.menDemo.ShortcutKeys = System.Windows.Forms.Keys.F8;
			this.menDemo.Size = new System.Drawing.Size(210, 22);
			this.menDemo.Tag = "Selbstlaufendes Demo starten.";
			this.menDemo.Text = "Selbstlaufendes &Demo";
			this.menDemo.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
			this.menDemo.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
			this.menDemo.Click += new System.EventHandler(this.menDemo_Click);
			// 
			// menHelpIndex
			// 
			this.menHelpIndex.Image = global::TicTacToe.Properties.Resources.Help_16x16;
			this.menHelpIndex.Name = "menHelpIndex";
			this.menHelpIndex.Size = new System.Drawing.Size(152, 22);
			this.menHelpIndex.Tag = "Öffnet die Hilfe.";
			this.menHelpIndex.Text = "&Hilfethemen";
			this.menHelpIndex.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
			this.menHelpIndex.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
			this.menHelpIndex.Click += new System.EventHandler(this.menHelpIndex_Click);
			// 
			// tsbHelp
			// 
			this.tsbHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbHelp.Image = global::TicTacToe.Properties.Resources.Help_16x16;
			this.tsbHelp.Name = "tsbHelp";
			this.tsbHelp.Size = new System.Drawing.Size(23, 22);
			this.tsbHelp.ToolTipText = "Hilfe";
			this.tsbHelp.Click += new System.EventHandler(this.menHelpIndex_Click);
			// 
			// TicTacToeWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(275, 358);
			this.Controls.Add(this.panButtons);
			this.Controls.Add(this.tstMain);
			this.Controls.Add(this.sstMain);
			this.Controls.Add(this.menMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menMain;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TicTacToeWindow";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Tic Tac Toe";
			this.Load += new System.EventHandler(this.frmTicTacToe_Load);
			this.Shown += new System.EventHandler(this.frmTicTacToe_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTicTacToe_FormClosing);
			this.menMain.ResumeLayout(false);
			this.menMain.PerformLayout();
			this.sstMain.ResumeLayout(false);
			this.sstMain.PerformLayout();
			this.tstMain.ResumeLayout(false);
			this.tstMain.PerformLayout();
			this.panButtons.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
