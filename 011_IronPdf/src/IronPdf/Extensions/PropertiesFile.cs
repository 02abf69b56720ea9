using System;
using System.Collections;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	/// <summary>
	/// An abstraction of a .properties file.
	/// </summary>
	/// <seealso>
	///     <cref>System.Collections.Hashtable</cref>
	/// </seealso>
	internal class PropertiesFile
	{
		/// <summary>
		/// Key and value separators.
		/// </summary>
		private const string KeyValueSeparators = "=: \t\r\n\f";

		/// <summary>
		/// Strict key-value separators.
		/// </summary>
		private const string StrictKeyValueSeparators = "=:";

		/// <summary>
		/// White space characters.
		/// </summary>
		private const string WhiteSpaceChars = " \t\r\n\f";

		/// <summary>
		/// The actual Dictionary.
		/// </summary>
		private readonly Hashtable table;

		/// <summary>
		/// Initializes a new instance of the <see cref="PropertiesFile" /> class.
		/// </summary>
		public PropertiesFile()
		{
			table = new Hashtable();
		}
		/// <summary>
		/// Gets the value for the specified key.
		/// </summary>
		/// <value>The <see cref="string" />.</value>
		/// <param name="key">The key.</param>
		public virtual string this[string key]
		{
			get
			{
				return (string)table[key];
			}
			set
			{
				table[key] = value;
			}
		} // property Item

		/// <summary>
		/// Tells whether a line ends with an odd number of backslashes and so continues on the next line.
		/// </summary>
		/// <param name="line">The line.</param>
		private bool ContinueLine(string line)
		{
			int numPreceedingBackslashes;
			int charPosition = line.Length - 1;
			for (numPreceedingBackslashes = 0; charPosition >= 0; numPreceedingBackslashes++)
			{
				if (line[charPosition--] != '\\')
				{
					break;
				}
			}

			return numPreceedingBackslashes % 2 == 1;
		}


		/// <summary>
		/// Expands Unicode escape sequences in the specified string.
		/// </summary>
		/// <param name="input">The theStr.</param>
		/// <exception cref="System.ArgumentException">Malformed \uxxxx encoding</exception>
		private string ExpandUnicode(string input)
		{
			int numChars = input.Length;
			StringBuilder outBuffer = new StringBuilder(numChars);

			for (int index = 0; index < numChars;)
			{
				char currCh = input[index++];
				if (currCh == '\\')
				{
					currCh = input[index++];
					if (currCh == 'u')
					{
						int value = 0;
						for (int count = 0; count < 4; count++)
						{
							currCh = input[index++];

							switch (currCh)
							{
								case '0':
								case '1':
								case '2':
								case '3':
								case '4':
								case '5':
								case '6':
								case '7':
								case '8':
								case '9':
								value = (value << 4) + currCh - '0';
								break;

								case 'a':
								case 'b':
								case 'c':
								case 'd':
								case 'e':
								case 'f':
								value = (value << 4) + 10 + currCh - 'a';
								break;

								case 'A':
								case 'B':
								case 'C':
								case 'D':
								case 'E':
								case 'F':
								value = (value << 4) + 10 + currCh - 'A';
								break;

								default:
								throw new System.ArgumentException("Malformed \\uxxxx encoding");
							}
						}

						outBuffer.Append((char)value);
					}
					else
					{
						if (currCh == 't')
						{
							currCh = '\t';
						}
						else if (currCh == 'r')
						{
							currCh = '\r';
						}
						else if (currCh == 'n')
						{
							currCh = '\n';
						}
						else if (currCh == 'f')
						{
							currCh = '\f';
						}

						outBuffer.Append(currCh);
					}
				}
				else
				{
					outBuffer.Append(currCh);
				}
			}

			return outBuffer.ToString();
		}

		/// <summary>
		/// Sets a Property to have a certain value.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <param name="value">The value.</param>
		public virtual void SetProperty(string key, string value)
		{
			table[key] = value;
		}

		/// <summary>
		/// Copies all keys and values from another instance into this one.
		/// </summary>
		/// <param name="other">The other instance.</param>
		public void PutAll(PropertiesFile other)
		{
			foreach (string key in other.Keys)
			{
				table[key] = other[key];
			}
		}

		/// <summary>
		/// Removes all items from the Properties instance.
		/// </summary>
		public void Clear()
		{
			table.Clear();
		}

		/// <summary>
		/// Returns true if the instance contains an item with the specified key.
		/// </summary>
		/// <param name="key">The key.</param>
		public bool ContainsKey(string key)
		{
			return table.ContainsKey(key);
		}

		/// <summary>
		/// Returns an enumerator over the entries.
		/// </summary>
		/// <returns>The <see cref="System.Collections.IEnumerator" />.</returns>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return table.GetEnumerator();
		}

		/// <summary>
		/// Loads properties from the given stream.
		/// </summary>
		/// <param name="stream">The input.</param>
		/// <exception cref="System.ArgumentException">Malformed \\uxxxx encoding</exception>
		public void Load(System.IO.Stream stream)
		{
			System.IO.StreamReader reader = new System.IO.StreamReader(stream, kbligg.dfpqss.juxapb(kbljmm.ohbdnm(66)));

			while (true)
			{
				string line = reader.ReadLine();
				if (line == null)
				{
					return;
				}

				if (line.Length > 0)
				{
					// Find start of key
					int len = line.Length;
					int keyStart;

					for (keyStart = 0; keyStart < len; keyStart++)
					{
						if (kbljmn.uemyro("", 61794).IndexOf(line[keyStart].ToString(), StringComparison.Ordinal) == -1)
						{
							break;
						}
					}

					// Blank lines are ignored
					if (keyStart == len)
					{
						continue;
					}

					// Continue lines that end in slashes if they are not comments
					char firstChar = line[keyStart];
					if (firstChar == '#' || firstChar == '!')
					{
						continue;
					}

					while (this.ContinueLine(line))
					{
						string nextLine = reader.ReadLine();
						if (nextLine == null)
						{
							nextLine = string.Empty;
						}

						string loadLine = line.Substring(0, len - 1);

						// Advance beyond whitespace on new line
						int startIndex;
						for (startIndex = 0; startIndex < nextLine.Length; startIndex++)
						{
							if (kbljmn.uemyro("", 61794).IndexOf(nextLine[startIndex].ToString(), StringComparison.Ordinal) == -1)
							{
								break;
							}
						}

						nextLine = nextLine.Substring(startIndex, nextLine.Length - startIndex);
						line = loadLine + nextLine;
						len = line.Length;
					}

					// Find separation between key and value
					int separatorIndex;
					for (separatorIndex = keyStart; separatorIndex < len; separatorIndex++)
					{
						char currentChar = line[separatorIndex];
						if (currentChar == '\\')
						{
							separatorIndex++;
						}
						else if (kbljmn.uemyro("", 57409).IndexOf(currentChar.ToString(), StringComparison.Ordinal) != -1)
						{
							break;
						}
					}

					// Skip over whitespace after key if any
					int valueIndex;
					for (valueIndex = separatorIndex; valueIndex < len; valueIndex++)
					{
						if (kbljmn.uemyro("", 61794).IndexOf(line[valueIndex].ToString(), StringComparison.Ordinal) == -1)
						{
							break;
						}
					}

					// Skip over one non whitespace key value separators
					if (valueIndex < len)
					{
						if (kbljmn.uemyro("", 58365).IndexOf(line[valueIndex].ToString(), StringComparison.Ordinal) != -1)
						{
							valueIndex++;
						}
					}

					// Skip over white space after other separators if any
					while (valueIndex < len)
					{
						if (kbljmn.uemyro("", 61794).IndexOf(line[valueIndex].ToString(), StringComparison.Ordinal) == -1)
						{
							break;
						}

						valueIndex++;
					}

					string key = line.Substring(keyStart, separatorIndex - keyStart);
					string value = (separatorIndex < len) ? line.Substring(valueIndex, len - valueIndex) : string.Empty;

					// Convert then store key and value
					key = this.ExpandUnicode(key);
					value = this.ExpandUnicode(value);

					this.SetProperty(key, value);
				}
			}
		}

		/// <summary>
		/// Gets the value for the given key and then removes it from the Properties instance.
		/// </summary>
		/// <value>The String.</value>
		/// <param name="key">The key.</param>
		public string Take(string key)
		{
			string value = (string)table[key];
			table.Remove(key);
			return value;
		}

		/// <summary>
		/// Gets the number of elements contained in this instance.
		/// </summary>
		/// <value>The count.</value>
		/// <returns>The number of elements contained in this instance.</returns>
		public int Count => table.Count;

		/// <summary>
		/// Gets all of the keys in this instance as a collection.
		/// </summary>
		/// <value>The keys.</value>
		/// <returns>An ICollection containing all the keys.</returns>
		public System.Collections.ICollection Keys => table.Keys;
	}
}
