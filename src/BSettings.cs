/*
 * Reads and writes the game's preferences as strings under the "Default" section through
 * Program._init, turning each into an int, bool or Point and falling back to a default when the
 * stored text is missing or can't be parsed. AppPath builds the per-user data folder under
 * ApplicationData and creates it on each read, and AppPathEx places a file name inside it.
 */
using System;
using System.Drawing;

namespace TicTacToe
{
    /// <summary>
    /// Bietet den Zugriff auf programmspezifische Einstellungen.
    /// </summary>
    public class BSettings
    {
        /// <summary>
        /// Gibt den Speicherort für die programmspezifischen Daten zurück.
        /// </summary>
        public static string AppPath
        {
            get
            {
                // Every read rebuilds the path and checks the disk, so the folder exists by the
                // time any caller uses it.
                string sPath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "TicTacToe");
                if (!System.IO.Directory.Exists(sPath)) System.IO.Directory.CreateDirectory(sPath);
                return sPath;
            }
        }
        /// <summary>
        /// Bestimmt, wer ein neues Spiel beginnt.
        /// Werte können sein: 0=im Wechsel, 1=Spieler, 2=Computer oder 3=Verlierer
        /// </summary>
        public static int Spielbeginn
        {
            get 
            {
                int i = 0;
                // A missing (null) or non-numeric value makes TryParse fail, so 0 is returned; a
                // stored "1" gives 1.
                if (!int.TryParse(Program._init.GetValue("Default", "vSpielbeginn"), out i)) return 0;
                return i;
            }
            set { Program._init.Insert("Default", "vSpielbeginn", value.ToString()); }
        }
        /// <summary>
        /// Bestimmt die Spielstärke.
        /// Werte können sein: 0=Anfänger oder 1=Fortgeschritten
        /// </summary>
        public static int SpielStaerke
        {
            get
            {
                int i = 0;
                if (!int.TryParse(Program._init.GetValue("Default", "vSpielStaerke"), out i)) return 0;
                return i;
            }
            set { Program._init.Insert("Default", "vSpielStaerke", value.ToString()); }
        }
        /// <summary>
        /// Soll Position des Haupfenster gespeichert werden?
        /// </summary>
        public static bool SpeichereFensterPos
        {
            get
            {
                string s = Program._init.GetValue("Default", "fSpeichereFensterPos");
                // The comparison ignores case, so "True" and "true" both give true; a missing
                // value or any other text gives false.
                return (s != null && s.ToLower() == "true");
            }
            // bool.ToString yields "True" or "False", so the text is lowered to keep the stored
            // form "true" or "false".
            set { Program._init.Insert("Default", "fSpeichereFensterPos", value.ToString().ToLower()); }
        }
        /// <summary>
        /// Letzte Position des Hauptfenster oder -1, -1 (wenn nicht gespeichert).
        /// </summary>
        public static System.Drawing.Point FensterPos
        {
            get
            {
                string[] Pos;
                string s = Program._init.GetValue("Default", "pFensterPos");
                // Only a null value counts as not stored; any text that is present, even empty,
                // goes to the parse branch.
                Pos = (s != null) ? s.Split(new char[] { ',' }) : null;
                if (Pos != null)
                {
                    int x = 0, y = 0;
                    // Each half that fails to parse becomes 0: "120,45" gives (120,45), "120"
                    // gives (120,0) because the second part is absent, and "abc" gives (0,0).
                    return new Point((int.TryParse(Pos[0], out x))?x:0, (int.TryParse(Pos.Length > 1 ? Pos[1] : null, out y))?y:0);
                }
                else
                {
                    // -1, -1 marks a position that was never stored; a saved "-1,-1" reads back
                    // the same.
                    return new Point(-1, -1);
                }
            }
            set
            {
                // Written as "X,Y" with no spaces, which is the form the getter splits on the
                // comma.
                Program._init.Insert("Default", "pFensterPos", string.Format("{0},{1}", value.X, value.Y));
            }
        }
        /// <summary>
        /// Gibt einen vollständigen Pfad zu der in Parameter FileName angegebenen Datei in den programmspezifischen Datenordner zurück.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string AppPathEx(string fileName)
        {
            string sPath = AppPath;
            // A null or empty name returns the folder path itself.
            if (fileName != null && fileName != "") sPath = System.IO.Path.Combine(sPath, fileName);
            return sPath;
        }
    }
}
