/*
 * Keeps name/value string pairs in a SortedList ordered by name with the default string comparer.
 * Positions from IndexOfName, IndexOfValue and RemoveAt refer to that sorted order and shift as
 * names are added or removed. The constructor requires a first pair, Add creates only new names,
 * Insert creates or replaces, and the indexer replaces only names already present. Names and
 * Values return parallel arrays in the same order, or null when the list is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TicTacToe
{
    /// <summary>
    /// Container für Eigenschaftname/-wert-Paare.
    /// </summary>
    public class BInitItems:System.Collections.IEnumerable
    {
        /// <summary>
        /// Gibt den Wert der in Parameter 'name' angegebenen Eigenschaft zurück.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string this[string name]
        {
            get
            {
                // Returns null both for an unknown name and for a name whose stored value is null;
                // ContainsName tells the two cases apart.
                if (_items.ContainsKey(name)) return _items[name];
                return null;
            }
            set
            {
                // Only an existing name is replaced; setting an unknown name changes nothing, so
                // new entries need Add or Insert.
                if (_items.ContainsKey(name))
                {
                    // Removing and re-adding keeps the entry at the same position, because the
                    // position depends only on the name.
                    if (_items.Remove(name)) _items.Add(name, value);
                }
            }
        }
        /// <summary>
        /// Gibt die Anzahl der fest definierten Eigenschaften zurück.
        /// </summary>
        public int Count
        {
            get { return _items.Count; }
        }
        /// <summary>
        /// Alle Namen der Eigenschaften als string array.
        /// </summary>
        public string[] Names
        {
            get
            {
                // An empty list yields null rather than an empty array, so callers must check for
                // null before indexing.
                if (_items.Count > 0)
                {
                    List<string> i = new List<string>();
                    // Keys come out in sorted order, so Names[i] belongs to Values[i].
                    foreach (string s in _items.Keys) i.Add(s);
                    return i.ToArray();
                }
                return null;
            }
        }
        /// <summary>
        /// Alle Werte der Eigenschaften als string array.
        /// </summary>
        public string[] Values
        {
            get
            {
                if (_items.Count > 0)
                {
                    List<string> i = new List<string>();
                    foreach (string s in _items.Values) i.Add(s);
                    return i.ToArray();
                }
                return null;
            }
        }
        private SortedList<string,string> _items = new SortedList<string,string>();
        /// <summary>
        /// Neue Instanz der BInitItems.
        /// </summary>
        /// <param name="name">Name der ersten Eigenschaft.</param>
        /// <param name="value">Wert der ersten Eigenschaft.</param>
        public BInitItems(string name, string value)
        {
            // A null name throws from SortedList, so the constructor only succeeds with a valid
            // first pair.
            _items.Add(name, value);
        }
        /// <summary>
        /// Gibt IEnumerator zurück.
        /// </summary>
        /// <returns></returns>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Items enumerate as KeyValuePair<string,string> in name order, not as plain strings.
            return _items.GetEnumerator();
        }
        /// <summary>
        /// Fügt eine neue Eigenschaft zu der Auflistung hinzu.
        /// Gibt false zurück, wenn die Eigenschaft schon in der Auflistung vorhanden ist.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool Add(string name, string value)
        {
            // An existing name keeps its old value and false is returned; Insert is the
            // overwriting variant.
            if (!_items.ContainsKey(name))
            {
                _items.Add(name, value);
                return true;
            }
            else return false;
        }
        /// <summary>
        /// Fügt eine Eigenschaft zu der Auflistung hinzu. Ist die beschriebene Eigenschaft schon vorhanden, wird muss diese überschrieben werden.
        /// Gibt false zurück wenn die vorhandene Eigenschaft nicht überschrieben werden kann.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool Insert(string name, string value)
        {
            if (_items.ContainsKey(name))
            {
                // Remove followed by Add replaces the value in place; false comes back only if
                // that Remove reports failure.
                if (_items.Remove(name))
                {
                    _items.Add(name, value);
                    return true;
                }
            }
            else
            {
                _items.Add(name, value);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Gibt true zurück, wenn in Parameter 'name' angegebene Eigenschaft vorhanden ist, ansonsten false.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool ContainsName(string name)
        {
            return _items.ContainsKey(name);
        }
        /// <summary>
        /// Gibt true zurück wenn in Parameter 'value' angegebener Wert von Eigenschaften vorhanden ist, ansonsten false.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool ContainsValue(string value)
        {
            // Scans all values in turn; a null value can also be searched for.
            return _items.ContainsValue(value);
        }
        /// <summary>
        /// Gibt die Postion der in Parameter 'name' angegebenen Eigenschaft zurück, wen nicht vorhanden: -1.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public int IndexOfName(string name)
        {
            // The index is the rank in sorted name order: with names "b" and "a", IndexOfName("b")
            // is 1.
            return _items.IndexOfKey(name);
        }
        /// <summary>
        /// Gibt die erste Position der in Parameter 'value' angegebenen sich wiederholenden Eigenschaften zurück, wen nicht vorhanden: -1.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public int IndexOfValue(string value)
        {
            // When several names share the value, the one that comes first in name order wins.
            return _items.IndexOfValue(value);
        }
        /// <summary>
        /// Gibt den Namen der Eigenschaft zurück deren Wert mit dem im Parameter 'value' angegebenen übereinstimmt, sonst null. 
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string NameOfValue(string value)
        {
            int i = _items.IndexOfValue(value);
            // Keys and values share indexes, so the value's position picks its name; with a=1 and
            // b=1, NameOfValue("1") returns "a".
            if (i != -1) return _items.Keys[i];
            return null;
        }
        /// <summary>
        /// Leert die Auflistung alle Eigenschaften.
        /// </summary>
        public void Clear()
        {
            _items.Clear();
        }
        /// <summary>
        /// Entfernt den Namen/Wert Eigenschaft mit dem in 'name' angegebenen Namen.
        /// Gibt false zurück, wenn die Eigenschaft nicht vorhanden ist, sonst true.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool Remove(string name)
        {
            // Checking first turns a missing name into false instead of relying on Remove.
            if (_items.ContainsKey(name)) return _items.Remove(name);
            return false;
        }
        /// <summary>
        /// Entfernt den Namen/Wert Eigenschaft an der in index angegebenen Position.
        /// Gibt false zurück, wenn die Eigenschaft nicht vorhanden ist, sonst true.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool RemoveAt(int index)
        {
            // Out-of-range indexes return false instead of letting SortedList throw.
            if (index >= 0 && index < _items.Count)
            {
                _items.RemoveAt(index);
                return true;
            }
            return false;
        }
    }
}
