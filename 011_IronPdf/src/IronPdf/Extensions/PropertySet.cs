using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal partial class PropertySet
	{
		#region Public Methods

		/// <summary>
		/// Loads properties from the specified InputStream.  The specified 
		/// stream should have the following format:
		/// 
		/// # This is a comment line
		/// name1=value1
		/// name\ with\ spaces = value spaces\t   
		/// </summary>
		/// <param name="inStream">
		/// The input stream.
		/// </param>
		public void Load(Stream inStream)
		{
            StreamReader reader = new StreamReader(inStream, ctcqmn.cnoctg.cxbfeh(ctcrst.rxbajm(66)));
			while (true)
			{
				string readLine = reader.ReadLine();
				if (readLine == null)
					break;

                int len = readLine.Length;

                int keyStart;
                for (keyStart = 0; keyStart < len; keyStart++)
                {
                    if (" \t\r\n\f".IndexOf(readLine[keyStart].ToString(), StringComparison.Ordinal) == -1)
                        break;
                }

                if (keyStart == len)
                    continue;
                if (readLine[keyStart] == '#')
                    continue;
                if (readLine[keyStart] == '!')
                    continue;

                while ((ContinuesLine(readLine)) == true)
                {
                    string nextLine = reader.ReadLine();

                    if (nextLine == null) nextLine = string.Empty;
                    string temp_line_appended = readLine.Substring(0, len - 1);

                    int i;
                    for (i = 0; i < nextLine.Length; i++)
                    {
                        if (" \t\r\n\f".IndexOf(nextLine[i].ToString(), StringComparison.Ordinal) == -1)
                            break;
                    }

                    nextLine = nextLine.Substring(i, nextLine.Length - i);
                    readLine = temp_line_appended + nextLine;
                    len = readLine.Length;
                }

                int separatorIndex;
                for (separatorIndex = keyStart; separatorIndex < len; separatorIndex++)
                {
                    char c = readLine[separatorIndex];

                    if (c == '\\')
                        separatorIndex++;
                    else if ("=: \t\r\n\f".IndexOf(c.ToString(), StringComparison.Ordinal) != -1)
                        break;
                }

                int valueIndex;
                for (valueIndex = separatorIndex; valueIndex < len; valueIndex++)
                {
                    if (" \t\r\n\f".IndexOf(readLine[valueIndex].ToString(), StringComparison.Ordinal) == -1)
                        break;
                }

                if ((valueIndex < len) && ("=:".IndexOf(readLine[valueIndex].ToString(), StringComparison.Ordinal) != -1))
                {
                    valueIndex++;
                }

                while (valueIndex < len)
                {
                    if (" \t\r\n\f".IndexOf(readLine[valueIndex].ToString(), StringComparison.Ordinal) == -1)
                        break;
                    valueIndex++;
                }

                string key = readLine.Substring(keyStart, separatorIndex - keyStart);

                string val = (separatorIndex < len) ? readLine.Substring(valueIndex, len - valueIndex) : string.Empty;

                key = yai(key);
                val = yai(val);
                Put(key, val);
            }
		}

		/// <summary>
		/// Puts the specified value with the specified key to this object.
		/// </summary>
		/// <param name="key">
		/// the key
		/// </param><param name="value">
		/// the value
		/// </param>
		public virtual void Put(String key, String value)
		{
			table[key] = value;
		}

		/// <summary>
		/// Searches for the specified property in this object.
		/// </summary>
		/// <param name="key">The key to the property being searched.</param>
		/// <returns>(String) The found property or null if not found.</returns>
		public virtual String this[String key]
		{
			get { return (String)table[key]; }
			set { table[key] = value; }
		}

		/// <summary>
		/// Returns a count of the number of properties in this object.
		/// </summary>
		/// <returns>(int) Property count.</returns>
		public int Count
		{
			get { return table.Count; }
		}

		/// <summary>
		/// Returns an unsorted collection containing the keys to this object.
		/// </summary>
		/// <returns>Unsorted object collection containing all keys in this object.</returns>
		public ICollection Keys
		{
			get { return table.Keys; }
		}

		/// <summary>
		/// Copies all elements from a properties object to another.
		/// </summary>
		/// <param name="InputProperties">Properties object to copy from.</param>
		public void PutAll(PropertySet InputProperties)
		{
			foreach (String sKey in InputProperties.Keys)
			{
				table[sKey] = InputProperties[sKey];
			}
		}

		/// <summary>
		/// Resets the properties to an empty set.
		/// </summary>
		public void Clear()
		{
			table.Clear();
		}

		/// <summary>
		/// Tests to determine if a property exists in this object.
		/// </summary>
		/// <param name="key">The key to the property which is to be checked for existance.</param>
		/// <returns>(bool) true if property exists else false.</returns>
		public bool Contains(String key)
		{
			return table.ContainsKey(key);
		}

		/// <summary>
		/// Returns an enumerator object used for iterating through the 
		/// properties in this instance
		/// </summary>
		/// <returns>
		/// Unsorted object collection containing all key/values in this instance.
		/// </returns>
		public IEnumerator GetEnumerator()
		{
			return table.GetEnumerator();
		}

		/// <summary>
		/// Removes the specified property and returns its value.
		/// </summary>
		/// <param name="key">The key to the property which is to be removed.</param>
		/// <returns>(String) The removed value or null if not found.</returns>
		public string Remove(string key)
		{
			string value = (string)table[key];
			table.Remove(key);
			return value;
		}

        #endregion

        #region Protected Members

        /// <summary>
		/// Stores the list of properties.
		/// </summary>
		protected readonly Hashtable table;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="PropertySet"/> class.
		/// Default constructor of the object.
		/// </summary>
		public PropertySet()
		{
			table = new Hashtable();
        }
        #endregion

        #region Private Members
        private bool ContinuesLine(string s)
        {
            int i = 0;
            for (int j = s.Length - 1; j >= 0 && s[j] == '\\'; j--)
                i++;

            return i % 2 == 1;
        }

        private const string keyValueSeparators = "=: \t\r\n\f";
        private const string strictKeyValueSeparators = "=:";
        private const string whiteSpaceChars = " \t\r\n\f";
        #endregion
    }
}
