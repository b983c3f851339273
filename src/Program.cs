/*
 * Runs the game window's message loop; Init loads its settings from Init.xml at the path
 * BSettings.AppPathEx gives when Program's static fields initialize.
 */
using System;
using System.Windows.Forms;

namespace TicTacToe
{
	static class Program
	{
		/// <summary>
		/// Der Haupteinstiegspunkt für die Anwendung.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new TicTacToeWindow());
		}
		public static BInit _init = new BInit("Init", BSettings.AppPathEx("Init.xml"));
		public static BInit Init
		{
			get { return _init; }
		}
	}
}
