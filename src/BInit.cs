/*
 * Keeps settings as sections, each a key holding name/value strings, in a SortedList, and reads
 * and writes them as INI text or as a list/header/data XML document. Each successful Add, Insert,
 * Remove and RemoveAt goes through CheckSaveImmediateByAddSet, which rewrites the whole file in
 * the SaveImmediate format once a file name is known. The loaders turn that off while they fill
 * entries through Insert, then restore it. File errors are caught, their message is kept in
 * LastError, and the method returns false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace TicTacToe
{
	public class BInit : IEnumerable
	{
		#region Private-Felder
		/// <summary>
		/// Reset to empty at the start of every load or save, so it describes only the most recent
		/// file operation.
		/// </summary>
		private string _lastError = "";
		/// <summary>
		/// Default file for the parameterless overloads and the automatic save, with only its
		/// extension swapped (Init.xml becomes Init.ini for SaveIni()); filled in by the first load
		/// or save that runs while it is empty.
		/// </summary>
		private string _fileName = "";
		private string _name = "";
		private string _version = "1.0";
		private BSaveImmediateType _saveImmediate = BSaveImmediateType.SitXml;
		/// <summary>
		/// Sorted key order is also the order of Keys, RemoveAt indexes and both save formats.
		/// </summary>
		private SortedList<string, BInitItems> _lists = new SortedList<string, BInitItems>();
		#endregion
		#region Konstruktoren
		#region BInit(name, filename)
		/// <summary>
		/// Loads only for .ini or .xml, compared case-insensitively; for any other extension
		/// nothing is read and FileName stays empty, so no automatic saves happen. A header name in
		/// the XML replaces the name given here, lowercased.
		/// </summary>
		public BInit(string name, string filename)
		{
			Name = name;
			string fileExt = Path.GetExtension(filename).ToLower();
			if (fileExt == ".ini")
				LoadIni(filename);
			else if (fileExt == ".xml")
				LoadXml(filename);
		}
		#endregion
		#endregion
		#region private Methoden
		#region string ChangeXMLOwnChars(text)
		/// <summary>
		/// Escapes the five XML special characters so text can be concatenated into elements and
		/// double-quoted attributes.
		/// </summary>
		string ChangeXmlOwnChars(string text)
		{
			StringBuilder tempText = new StringBuilder(text);

			// Ampersand goes first; done later it would turn the &lt; just written into &amp;lt;.
			// Example: a<b & c becomes a&lt;b &amp; c.
			tempText.Replace("&", "&amp;");		// kaufmännisches UND
			tempText.Replace("<", "&lt;");		// Kleiner Zeichen
			tempText.Replace(">", "&gt;");		// Größer Zeichen
			tempText.Replace("\"", "&quot;");	// Anführungszeichen
			tempText.Replace("'", "&apos;");	// Apostroph

			return tempText.ToString();
		}
		#endregion
		#region void CheckSaveImmediateByAddSet()
		/// <summary>
		/// Nothing is written without a file name or for any other SaveImmediate value; the save's
		/// result is dropped, so a failed write shows only in LastError.
		/// </summary>
		private void CheckSaveImmediateByAddSet()
		{
			if (_fileName != "")
				switch (_saveImmediate)
				{
					case BSaveImmediateType.SitIni: SaveIni(); break;
					case BSaveImmediateType.SitXml: SaveXML(); break;
				}
		}
		#endregion
		#endregion
		#region public Methoden
		#region IEnumerator GetEnumerator()
		public IEnumerator GetEnumerator()
		{
			return _lists.GetEnumerator();
		}
		#endregion
		#region void Clear()
		/// <summary>
		/// Does not trigger the automatic save; the file keeps the old entries until the next
		/// change.
		/// </summary>
		public void Clear()
		{
			_lists.Clear();
		}
		#endregion
		#region bool Add(key, items)
		/// <summary>
		/// Returns false and keeps the existing items when the key is present; Insert replaces
		/// instead.
		/// </summary>
		public bool Add(string key, BInitItems items)
		{
			if (!_lists.ContainsKey(key))
			{
				_lists.Add(key, items);
				CheckSaveImmediateByAddSet();
				return true;
			}
			return false;
		}
		#endregion
		#region bool Add(key, name, value)
		/// <summary>
		/// Fails only when the name already exists under the key; a new key gets a section holding
		/// just this pair.
		/// </summary>
		public bool Add(string key, string name, string value)
		{
			if (_lists.ContainsKey(key))
			{
				if (_lists[key].ContainsName(name)) return false;
				_lists[key].Add(name, value);
				CheckSaveImmediateByAddSet();
			}
			else
			{
				_lists.Add(key, new BInitItems(name, value));
				CheckSaveImmediateByAddSet();
			}
			return true;
		}
		#endregion
		#region bool Insert(key, items)
		/// <summary>
		/// Replaces the whole section: Remove, then Add stores and saves; false only if the removal
		/// fails.
		/// </summary>
		public bool Insert(string key, BInitItems items)
		{
			if (_lists.ContainsKey(key))
			{
				if (_lists.Remove(key)) return Add(key, items);
			}
			else return Add(key, items);
			return false;
		}
		#endregion
		#region bool Insert(key, name, value)
		/// <summary>
		/// Overwrites an existing name by removing and re-adding it; since the loaders use this, a
		/// name repeated in a file keeps its last value.
		/// </summary>
		public bool Insert(string key, string name, string value)
		{
			if (_lists.ContainsKey(key))
			{
				if (_lists[key].ContainsName(name))
				{
					if (_lists[key].Remove(name))
					{
						_lists[key].Add(name, value);
						CheckSaveImmediateByAddSet();
						return true;
					}
				}
				else
				{
					_lists[key].Add(name, value);
					CheckSaveImmediateByAddSet();
					return true;
				}
			}
			else
			{
				_lists.Add(key, new BInitItems(name, value));
				CheckSaveImmediateByAddSet();
				return true;
			}
			return false;
		}
		#endregion
		#region string GetValue(key, name)
		/// <summary>
		/// Null, not an empty string, when the key or the name is missing.
		/// </summary>
		public string GetValue(string key, string name)
		{
			if (_lists.ContainsKey(key) && _lists[key].ContainsName(name)) return _lists[key][name];
			return null;
		}
		#endregion
		#region bool ContainsKey(key)
		public bool ContainsKey(string key)
		{
			return _lists.ContainsKey(key);
		}
		#endregion
		#region bool Remove(key)
		public bool Remove(string key)
		{
			if (_lists.ContainsKey(key))
			{
				bool result = _lists.Remove(key);
				if (result)
					CheckSaveImmediateByAddSet();
				return result;
			}
			return false;
		}
		#endregion
		#region bool RemoveAt(index)
		/// <summary>
		/// Counts in sorted key order: with keys b and a, index 0 removes a.
		/// </summary>
		public bool RemoveAt(int index)
		{
			if (0 <= index && index < _lists.Count)
			{
				_lists.RemoveAt(index);
				CheckSaveImmediateByAddSet();
				return true;
			}
			return false;
		}
		#endregion
		#region LoadIni()
		public bool LoadIni()
		{
			return LoadIni(Path.ChangeExtension(_fileName, ".ini"));
		}
		#endregion
		#region LoadIni(fileName)
		public bool LoadIni(string fileName)
		{
			BSaveImmediateType oldSaveImmediate = _saveImmediate;
			string str = "";
			_lastError = "";
			// An empty argument falls back to FileName with .ini; a given name becomes FileName
			// only if none was set yet.
			if (fileName == "")
				str = Path.ChangeExtension(_fileName, ".ini");
			else
				str = fileName;
			if (_fileName == "")
				_fileName = str;
			// Stops each Insert below from rewriting the file being read; the old setting is
			// restored on both success and error.
			_saveImmediate = BSaveImmediateType.SitNot;

			try
			{
				// Pairs before the first [section] line go into the empty key; existing entries
				// are kept and overwritten, not cleared.
				string key = "";
				using (StreamReader reader = new StreamReader(str))
					while (reader.Peek() >= 0)
					{
						// Only the whole line is trimmed, so 'a = 1' yields name 'a ' and value '
						// 1'.
						string line = reader.ReadLine().Trim();
						if (line != "")
							if (line.StartsWith("[") && line.EndsWith("]"))
								key = line.Substring(1, line.Length - 2);
							else
							{
								// Limit 2 splits at the first '=' only: path=a=b gives name path
								// and value a=b; lines without '=' are skipped.
								string[] split = line.Split(new char[] { '=' }, 2);
								if (split.Length == 2)
									Insert(key, split[0], split[1]);
							}
					}
				_saveImmediate = oldSaveImmediate;
				return true;							// Erfolg
			}
			catch (Exception err)
			{
				_lastError = err.Message;				// Fehler speichern
				_saveImmediate = oldSaveImmediate;
				return false;							// Fehler
			}
		}
		#endregion
		#region SaveIni()
		public bool SaveIni()
		{
			return SaveIni(Path.ChangeExtension(_fileName, ".ini"));
		}
		#endregion
		#region SaveIni(fileName)
		public bool SaveIni(string fileName)
		{
			string str = "";
			_lastError = "";
			if (fileName == "")
				str = Path.ChangeExtension(_fileName, ".ini");
			else
				str = fileName;
			if (_fileName == "")
				_fileName = str;

			try
			{
				if (File.Exists(str)) File.Delete(str);

				// Sections whose Names is null are left out; each written section ends with an
				// empty line.
				using (StreamWriter writer = new StreamWriter(str))
					foreach (string key in _lists.Keys)
					{
						string[] names = _lists[key].Names;
						if (names != null)
						{
							writer.WriteLine("[" + key + "]");
							foreach (string name in names)
								writer.WriteLine(name + "=" + _lists[key][name]);
							writer.WriteLine("");
						}
					}
				return true;							// Erfolg
			}
			catch (Exception err)
			{
				_lastError = err.Message;				// Fehler speichern
				return false;							// Fehler
			}
		}
		#endregion
		#region LoadXml()
		public bool LoadXml()
		{
			return LoadXml(Path.ChangeExtension(_fileName, ".xml"), false);
		}
		#endregion
		#region LoadXml(clear)
		public bool LoadXml(bool clear)
		{
			return LoadXml(Path.ChangeExtension(_fileName, ".xml"), clear);
		}
		#endregion
		#region LoadXml(fileName)
		public bool LoadXml(string fileName)
		{
			return LoadXml(fileName, false);
		}
		#endregion
		#region LoadXml(fileName, clear)
		public bool LoadXml(string fileName, bool clear)
		{
			BSaveImmediateType oldSaveImmediate = _saveImmediate;
			string str = "";
			_lastError = "";
			if (fileName == "")
				str = Path.ChangeExtension(_fileName, ".xml");
			else
				str = fileName;
			if (_fileName == "")
				_fileName = str;
			_saveImmediate = BSaveImmediateType.SitNot;

			try
			{
				XmlDocument document = new XmlDocument();
				// With no resolver, Load fetches no external DTDs or entities.
				document.XmlResolver = null;
				// Keeps leading and trailing spaces of values as saved.
				document.PreserveWhitespace = true;				// Whitespaces sollen beleiben
				document.Load(str);
				// Clearing comes after parsing, so a missing or malformed file leaves current
				// entries untouched.
				if (clear) _lists.Clear();						// Alle Einträge löschen

				// Names are compared case-insensitively, so the lowercase elements SaveXML writes
				// match List, Header, Data, Key and Value.
				foreach (XmlNode nodeMain in document.ChildNodes)
					if (string.Compare(nodeMain.Name, "List", true) == 0)
						foreach (XmlNode nodeList in nodeMain.ChildNodes)
							if (string.Compare(nodeList.Name, "Header", true) == 0)
							{
								foreach (XmlNode nodeHeader in nodeList.ChildNodes)
									if (string.Compare(nodeHeader.Name, "Name", true) == 0)
										_name = nodeHeader.InnerText.ToLower();
									else if (string.Compare(nodeHeader.Name, "Version", true) == 0)
										_version = nodeHeader.InnerText.ToLower();
							}
							else if (string.Compare(nodeList.Name, "Data", true) == 0)
								foreach (XmlNode nodeData in nodeList.ChildNodes)
									if (string.Compare(nodeData.Name, "Key", true) == 0)
									{
										// A Key or Value without a name attribute is stored under
										// the empty string.
										string key = "";
										foreach (XmlNode nodeAttribut in nodeData.Attributes)
											if (string.Compare(nodeAttribut.Name, "Name", true) == 0)
											{
												key = nodeAttribut.InnerText;
												break;
											}

										foreach (XmlNode nodeKey in nodeData.ChildNodes)
											if (string.Compare(nodeKey.Name, "Value", true) == 0)
											{
												string name = "";
												foreach (XmlNode nodeAttribut in nodeKey.Attributes)
													if (string.Compare(nodeAttribut.Name, "Name", true) == 0)
													{
														name = nodeAttribut.InnerText;
														break;
													}

												Insert(key, name, nodeKey.InnerText);
											}
									}
				_saveImmediate = oldSaveImmediate;
				return true;							// Erfolg
			}
			catch (Exception err)
			{
				_lastError = err.Message;				// Fehler speichern
				_saveImmediate = oldSaveImmediate;
				return false;							// Fehler
			}
		}
		#endregion
		#region SaveXML()
		public bool SaveXML()
		{
			return SaveXML(Path.ChangeExtension(_fileName, ".xml"));
		}
		#endregion
		#region SaveXML(fileName)
		public bool SaveXML(string fileName)
		{
			string str = "";
			_lastError = "";
			if (fileName == "")
				str = Path.ChangeExtension(_fileName, ".xml");
			else
				str = fileName;
			if (_fileName == "")
				_fileName = str;

			try
			{
				if (File.Exists(str)) File.Delete(str);

				// StreamWriter defaults to UTF-8, matching the declaration; the markup is
				// concatenated by hand, hence ChangeXmlOwnChars on every name, key and value.
				using (StreamWriter writer = new StreamWriter(str))
				{
					writer.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
					writer.WriteLine("<list creator=\"quaveRel\">");
					writer.WriteLine(" <header>");
					writer.WriteLine("  <name>" + ChangeXmlOwnChars(_name) + "</name>");
					writer.WriteLine("  <version>" + ChangeXmlOwnChars(_version) + "</version>");		// Version
					writer.WriteLine(" </header>");
					writer.WriteLine(" <data>");

					foreach (string key in _lists.Keys)
					{
						string[] names = _lists[key].Names;

						if (names != null)
						{
							writer.WriteLine("  <key name=\"" + ChangeXmlOwnChars(key) + "\">");

							foreach (string name in names)
								writer.WriteLine("   <value name=\"" + ChangeXmlOwnChars(name) + "\">" + ChangeXmlOwnChars(_lists[key][name]) + "</value>");

							writer.WriteLine("  </key>");
						}
					}

					writer.WriteLine(" </data>");
					writer.WriteLine("</list>");
				}
				return true;							// Erfolg
			}
			catch (Exception err)
			{
				_lastError = err.Message;				// Fehler speichern
				return false;							// Fehler
			}
		}
		#endregion
		#endregion
		#region Eigenschaften
		#region string LastError
		public string LastError
		{
			get { return _lastError; }
		}
		#endregion
		#region int Count
		public int Count
		{
			get { return _lists.Count; }
		}
		#endregion
		#region string FileName
		public string FileName
		{
			get { return _fileName; }
			set { _fileName = value; }
		}
		#endregion
		#region string Name
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		} 
		#endregion
		#region string Version
		public string Version
		{
			get { return _version; }
		} 
		#endregion
		#region BSaveImmediateType SaveImmediate
		public BSaveImmediateType SaveImmediate
		{
			get { return _saveImmediate; }
			set { _saveImmediate = value; }
		}
		#endregion
		#region BInitItems this[key]
		/// <summary>
		/// Null for an unknown key. The setter only replaces an existing section, through Remove
		/// then Add, which saves; for an unknown key it does nothing.
		/// </summary>
		public BInitItems this[string key]
		{
			get
			{
				if (_lists.ContainsKey(key))
					return _lists[key];
				return null;
			}
			set
			{
				if (_lists.ContainsKey(key))
				{
					if (_lists.Remove(key))
						Add(key, value);
				}
			}
		} 
		#endregion
		#region string[] Keys
		/// <summary>
		/// A fresh array in sorted order; changing it leaves the collection untouched.
		/// </summary>
		public string[] Keys
		{
			get
			{
				List<string> l = new List<string>();
				foreach (string key in _lists.Keys)
					l.Add(key);
				return l.ToArray();
			}
		} 
		#endregion
		#endregion
	}
}
