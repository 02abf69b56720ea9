using System;
using System.Text;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal class Properties
    {
        private const string keyValueSeparators = "=: \t\r\n\f";

        /// <summary>
        ///  The property list key or string delimiter
        /// </summary>
        private const string strictKeyValueSeparators = "=:";

        /// <summary>
        ///  The property list whitespace characters
        /// </summary>
        private const string whiteSpaceChars = " \t\r\n\f";

        /// <summary>
        ///  Used when storing props in a list.
        /// </summary>
        private readonly Hashtable props;

        /// <summary>
        ///  Constructs a new Properties list.
        /// </summary>
        public Properties()
        {
            props = new Hashtable();
        }

        /// <summary>
        ///  This method returns the value for the given key as in java.
        /// </summary>
        /// <param name="key">The key for which to search</param>
        public virtual string this[string key]
        {
            get
            {
                return (string)props[key];
            }
            set
            {
                props[key] = value;
            }
        }

        private bool ContinueLine(string line)
        {
            int endslash = 0;

            // Determine if the last character is '\' so split won't discard it
            for (int pos = line.Length - 1; pos >= 0 && line[pos] == '\\'; pos--)
                endslash++;

            return endslash % 2 == 1;
        }

        /// <summary>
        ///  Parses through the string and handles escape sequences for
        ///  control characters, and replaces hexadecimal character
        ///  representations to their true character value.
        /// </summary>
        /// <param name="inString"> Any string</param>
        private string LoadConvert(string inString)
        {
            StringBuilder outBuffer;
            int length = inString.Length;
            int pos = 0;
            outBuffer = new StringBuilder(length);

            while (pos < length)
            {
                char aChar = inString[pos++];
                if (aChar == '\\')
                {
                    aChar = inString[pos++];
                    switch (aChar)
                    {
                        case 'u':
                            // Read the xxxx
                            int val = 0;
                            for (int index = 0; index < 4; index++)
                            {
                                aChar = inString[pos++];
                                switch (aChar)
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
                                        val = (val << 4) + aChar - '0';
                                        break;
                                    case 'a':
                                    case 'b':
                                    case 'c':
                                    case 'd':
                                    case 'e':
                                    case 'f':
                                        val = (val << 4) + 10 + aChar - 'a';
                                        break;
                                    case 'A':
                                    case 'B':
                                    case 'C':
                                    case 'D':
                                    case 'E':
                                    case 'F':
                                        val = (val << 4) + 10 + aChar - 'A';
                                        break;
                                    default:
                                        throw new ArgumentException(
                                                     "Malformed \\uxxxx encoding.");
                                }
                            }
                            outBuffer.Append((char)val);
                            break;

                        case 't':
                            aChar = '\t';
                            outBuffer.Append(aChar);
                            break;

                        case 'r':
                            aChar = '\r';
                            outBuffer.Append(aChar);
                            break;

                        case 'n':
                            aChar = '\n';
                            outBuffer.Append(aChar);
                            break;

                        case 'f':
                            aChar = '\f';
                            outBuffer.Append(aChar);
                            break;

                        default:
                            outBuffer.Append(aChar);
                            break;
                    }
                }
                else
                    outBuffer.Append(aChar);
            }
            return outBuffer.ToString();
        }

        /// <summary>
        ///  Places a key/value pair in the property list.
        /// </summary>
        public virtual void Put(string key, string value)
        {
            props[key] = value;
        }

        /// <summary>
        ///  Adds properties from another properties object
        /// </summary>
        public void PutAll(Properties properties)
        {
            foreach (string key in properties.Keys)
                props[key] = properties[key];
        }

        /// <summary>
        ///  Clears this properties object.
        /// </summary>
        public void Clear()
        {
            props.Clear();
        }

        /// <summary>
        ///  Returns true if the property list contains the given key.
        /// </summary>
        public bool ContainsKey(string key)
        {
            return props.ContainsKey(key);
        }

        /// <summary>
        ///  Returns an enumeration of the entries in the property list.
        /// </summary>
        /// <returns> An iterator over the property entries
        /// </returns>
        public IEnumerator GetEnumerator()
        {
            return props.GetEnumerator();
        }

        /// <summary>
        ///  Loads the property list from a stream.
        /// </summary>
        public void Load(Stream inStream)
        {
            StreamReader reader = new StreamReader(inStream, Encoding.GetEncoding(1252));

            while (true)
            {
                string line = reader.ReadLine();

                if (line == null)
                    return;

                // continue to skip leading whitespace
                int start;
                int limit = line.Length;
                for (start = 0; start < limit; start++)
                {
                    char aChar = line[start];
                    if (" \t\r\n\f".IndexOf(aChar.ToString(), StringComparison.Ordinal) == -1)
                        break;
                }

                if (start == limit)
                    continue; // empty line

                char firstChar = line[start];
                if (firstChar == '#' || firstChar == '!')
                    continue; // ignore comment lines

                // keep reading lines if end is escaped
                string key;
                string val;

                while (ContinueLine(line))
                {
                    string nextLine = reader.ReadLine() ?? string.Empty;
                    string loppedLine = line.Substring(0, limit - 1);
                    int startIndex;
                    for (startIndex = 0; startIndex < nextLine.Length; startIndex++)
                    {
                        if (" \t\r\n\f".IndexOf(nextLine[startIndex].ToString(), StringComparison.Ordinal) == -1)
                            break;
                    }
                    nextLine = nextLine.Substring(startIndex, nextLine.Length - startIndex);
                    line = string.Concat(loppedLine, nextLine);
                    limit = line.Length;
                }

                // find delimiter
                int fromIndex = start;
                for (; fromIndex < limit; fromIndex++)
                {
                    char aChar = line[fromIndex];
                    if (aChar == '\\')
                        fromIndex++; // escaped char
                    else if ("=:".IndexOf(aChar.ToString(), StringComparison.Ordinal) != -1)
                        break; // found delimiter
                }

                // search forward for delimiters
                int delimIndex = fromIndex;
                for (; delimIndex < limit; delimIndex++)
                {
                    char aChar = line[delimIndex];
                    // find first non-whitespace
                    if (" \t\r\n\f".IndexOf(aChar.ToString(), StringComparison.Ordinal) == -1)
                        break;
                }

                if (delimIndex < limit)
                    // skip single ':' or '='
                    if ("=:".IndexOf(line[delimIndex].ToString(), StringComparison.Ordinal) != -1)
                        delimIndex++;

                // continue to skip whitespace
                while (delimIndex < limit)
                {
                    char aChar = line[delimIndex];
                    if (" \t\r\n\f".IndexOf(aChar.ToString(), StringComparison.Ordinal) == -1)
                        break;
                    delimIndex++;
                }
                key = line.Substring(start, (fromIndex - start));
                val = (delimIndex < limit) ? line.Substring(delimIndex, (limit - delimIndex)) : string.Empty;

                key = LoadConvert(key);
                val = LoadConvert(val);
                Put(key, val);
            }
        }

        /// <summary>
        ///  Removes a property from the table
        /// </summary>
        public string Remove(string key)
        {
            string value = (string)props[key];
            props.Remove(key);
            return value;
        }

        /// <summary>
        ///  Returns the number of properties in this list
        /// </summary>
        /// <value>An int containing the number of properties.</value>
        public int Count
        {
            get
            {
                return props.Count;
            }
        }

        /// <summary>
        ///  Returns the keys as a collection
        /// </summary>
        /// <value>A ICollection of the keys of this list</value>
        public ICollection Keys
        {
            get
            {
                return props.Keys;
            }
        }
    }
}
