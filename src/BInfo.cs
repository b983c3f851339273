/*
 * Adds the program's info entry to the last menu of the main window's menu strip (the help menu
 * "&?"): a separator and "&Info...", whose click shows the program's name and version, read from
 * this assembly, in a message box owned by the window.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace TicTacToe
{
	/// <summary>
	/// Stellt die Programminformationen im Hilfemenü bereit.
	/// </summary>
	public class BInfo
	{
		/// <summary>
		/// Gemeinsame Instanz für das Hauptfenster.
		/// </summary>
		public static BInfo Info = new BInfo();

		/// <summary>
		/// Fügt dem letzten Menü der Menüleiste einen Trennstrich und den Eintrag "&amp;Info..." hinzu.
		/// </summary>
		/// <param name="menuStrip">Menüleiste des Hauptfensters.</param>
		public void AddUBSItems(MenuStrip menuStrip)
		{
			ToolStripMenuItem menHelp = (ToolStripMenuItem)menuStrip.Items[menuStrip.Items.Count - 1];
			ToolStripMenuItem menInfo = new ToolStripMenuItem("&Info...");
			menInfo.Click += delegate
			{
				Assembly assembly = typeof(BInfo).Assembly;
				string titel = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute))).Title;
				MessageBox.Show(menuStrip.FindForm(), string.Format("{0}{1}Version {2}", titel, Environment.NewLine, assembly.GetName().Version),
				                "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
			};
			menHelp.DropDownItems.Add(new ToolStripSeparator());
			menHelp.DropDownItems.Add(menInfo);
		}
	}
}
