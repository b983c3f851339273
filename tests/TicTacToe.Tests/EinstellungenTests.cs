/*
 * Tests the settings store: BInit keeps sections of name/value pairs and writes them to an XML or
 * INI file depending on SaveImmediate, BInitItems keeps one section's pairs, and BSettings reads
 * typed values from Program.Init and falls back to defaults. The Spielhilfe constructor clears
 * Program.Init before each test, so the BSettings test starts from an empty store.
 */
using System.Drawing;
using System.IO;
using Xunit;

namespace TicTacToe.Tests
{
	/// <summary>
	/// Einstellungsspeicher: BInit, BInitItems und BSettings.
	/// </summary>
	public class EinstellungenTests : Spielhilfe
	{
		/// <summary>
		/// xUnit creates a new instance for each test, so each test gets its own empty folder and
		/// no file carries over between tests.
		/// </summary>
		private readonly string _ordner = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

		[Fact]
		public void BInit_XmlWirdSofortGespeichertUndGleichGeladen()
		{
			string datei = Path.Combine(_ordner, "Test.xml");
			BInit init = new BInit("Test", datei);
			// Under the default SaveImmediate, Insert already writes the file: the second BInit
			// created below only reads what is on disk. The value contains XML special characters
			// to check that they are escaped and restored.
			init.Insert("Default", "b", "<&>\"'");
			init.Insert("Allgemein", "a", "1");
			BInit geladen = new BInit("Test", datei);
			// Keys come back sorted, so "Allgemein" comes first although it was inserted second.
			Assert.Equal(new[] { "Allgemein", "Default" }, geladen.Keys);
			Assert.Equal("<&>\"'", geladen.GetValue("Default", "b"));
			Assert.Equal("1", geladen.GetValue("Allgemein", "a"));
		}

		[Fact]
		public void BInit_SitIniSpeichertAlsIni()
		{
			string datei = Path.Combine(_ordner, "Test.ini");
			// One line has no "=" and must not stop the load, and one value contains "=", which is
			// kept whole as "a=b".
			File.WriteAllText(datei, "[Default]\nohne Gleichheitszeichen\npfad=a=b\n");
			BInit init = new BInit("Test", datei) { SaveImmediate = BSaveImmediateType.SitIni };
			Assert.Equal("a=b", init.GetValue("Default", "pfad"));
			init.Insert("Default", "x", "1");
			init.Insert("Default", "x", "2");
			// SitIni writes the INI file only, with no XML file beside it.
			Assert.False(File.Exists(Path.ChangeExtension(datei, ".xml")));
			// The second Insert of "x" replaced the first in the saved file.
			Assert.Equal("2", new BInit("Test", datei).GetValue("Default", "x"));
		}

		[Fact]
		public void BInit_AddInsertRemove_SitNotSpeichertNicht()
		{
			string datei = Path.Combine(_ordner, "Test.xml");
			BInit init = new BInit("Test", datei) { SaveImmediate = BSaveImmediateType.SitNot };
			Assert.True(init.Add("Default", "x", "1"));
			// Add refuses an existing name and keeps the old value, as the next assertions
			// confirm.
			Assert.False(init.Add("Default", "x", "2"));
			Assert.True(init.Add("Default", "y", "1"));
			Assert.Equal("1", init.GetValue("Default", "x"));
			// SitNot keeps changes in memory only.
			Assert.False(File.Exists(datei));
			init.SaveImmediate = BSaveImmediateType.SitXml;
			init.Insert("Default", "x", "3");
			Assert.Equal("3", new BInit("Test", datei).GetValue("Default", "x"));
			// Remove deletes the whole section, reports false the second time, and the removal is
			// saved too.
			Assert.True(init.Remove("Default"));
			Assert.False(init.Remove("Default"));
			Assert.Null(new BInit("Test", datei).GetValue("Default", "x"));
		}

		[Fact]
		public void BInitItems_SortiertNachName_AddVerweigert_InsertErsetzt()
		{
			// The constructor takes the first pair, so "b" is present before any Add.
			BInitItems items = new BInitItems("b", "2");
			Assert.True(items.Add("a", "1"));
			Assert.False(items.Add("b", "3"));
			Assert.True(items.Insert("c", "4"));
			Assert.True(items.Insert("b", "5"));
			Assert.Equal(new[] { "a", "b", "c" }, items.Names);
			// Values follow the sorted name order, and "b" holds 5 because Insert replaced its 2.
			Assert.Equal(new[] { "1", "5", "4" }, items.Values);
		}

		[Fact]
		public void BSettings_FehlenderOderFalscherTextGibtVorgabe()
		{
			Assert.Equal(0, BSettings.Spielbeginn);
			Assert.False(BSettings.SpeichereFensterPos);
			Assert.Equal(new Point(-1, -1), BSettings.FensterPos);
			// "abc" cannot be read as a number, so SpielStaerke falls back to 0.
			Program.Init.Insert("Default", "vSpielStaerke", "abc");
			// A single coordinate gives (120, 0).
			Program.Init.Insert("Default", "pFensterPos", "120");
			Program.Init.Insert("Default", "fSpeichereFensterPos", "True");
			Assert.Equal(0, BSettings.SpielStaerke);
			Assert.Equal(new Point(120, 0), BSettings.FensterPos);
			Assert.True(BSettings.SpeichereFensterPos);
		}
	}
}
