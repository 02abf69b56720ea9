/*
 * Keeps string keys and values in a case-sensitive hashtable and can fill it from a stream of
 * key/value lines. Load reads each line and skips blank lines and lines that start with ':' or
 * '='. It joins a line whose trailing double quotes are odd in number with the next line, then
 * splits the result into key and value, unescapes both and stores them through the virtual Add. A
 * later entry with the same key replaces an earlier one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal partial class WebHeaderCollection
    {
        private const string KeyTerminators = "=: \t\r\n\f";
        private const string KeyValueSeparators = "=:";
        private const string Whitespace = " \t\r\n\f";
        private readonly Hashtable _innerCollection;

        public WebHeaderCollection()
        {
            _innerCollection = new Hashtable();
        }

        public virtual string this[string key]
        {
            // A missing key gives null, because the hashtable returns null for absent keys.
            get => (string) _innerCollection[key];
            set => _innerCollection[key] = value;
        }

        /// <summary>
        /// Counts only the run of double quotes at the very end of the line; an odd count, as in
        /// abc", marks a line that continues on the next line.
        /// </summary>
        private bool IsMultiValued(string header)
        {
            var count = 0;

            for (var i = header.Length - 1; i >= 0; i--)
            {
                if (header[i] != '"') break;
                count++;
            }

            return count % 2 == 1;
        }

        public virtual void Add(string header, string value)
        {
            _innerCollection[header] = value;
        }

        /// <summary>
        /// Reads the other collection through its indexer but writes straight into the hashtable,
        /// so an override of Add is not called for the copied entries.
        /// </summary>
        public void Add(WebHeaderCollection webHeader)
        {
            var enumerator = webHeader.Keys.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var elem = (string) enumerator.Current;
                    _innerCollection[elem] = webHeader[elem];
                }
            }
            finally
            {
                var disposable = enumerator as IDisposable;
                if (disposable != null) disposable.Dispose();
            }
        }

        public void Clear()
        {
            _innerCollection.Clear();
        }

        public bool ContainsKey(string key)
        {
            return _innerCollection.ContainsKey(key);
        }

        public IEnumerator GetEnumerator()
        {
            return _innerCollection.GetEnumerator();
        }

        public void Load(Stream stream)
        {
            // Code page 28591 (ISO-8859-1) maps each byte to one character.
            var reader = new StreamReader(stream, Encoding.GetEncoding(28591));

            for (;;)
            {
                var line = reader.ReadLine();

                if (line == null)
                {
                    return;
                }

                if (line.Length == 0)
                {
                    continue;
                }

                var delimiter = line.Length;
                for (var i = 0; i < line.Length; i++)
                {
                    if (Whitespace.IndexOf(line[i].ToString(), StringComparison.Ordinal) == -1)
                    {
                        delimiter = i;
                        break;
                    }
                }

                if (delimiter == line.Length)
                {
                    continue;
                }

                if (line[delimiter] == ':')
                {
                    continue;
                }

                if (line[delimiter] == '=')
                {
                    continue;
                }

                // Drops the trailing quote, appends the next line without its leading whitespace,
                // and repeats. For example, k=ab" followed by a line "   cd" becomes k=abcd. At
                // end of stream only the quote is removed.
                while (IsMultiValued(line))
                {
                    var str = reader.ReadLine();

                    if (str == null)
                    {
                        str = string.Empty;
                    }

                    var strKey = line.Substring(0, line.Length - 1);

                    var start = 0;
                    for (; start < str.Length; start++)
                    {
                        if (Whitespace.IndexOf(str[start].ToString(), StringComparison.Ordinal) == -1)
                        {
                            break;
                        }
                    }

                    str = str.Substring(start, str.Length - start);
                    line = strKey + str;
                }

                // Scans the key. A double quote makes the scan skip the character after it, so
                // a"=b=c keeps a"=b as the key; the first unskipped '=', ':' or whitespace
                // character ends the key.
                var pos = delimiter;
                for (; pos < line.Length; pos++)
                {
                    var c = line[pos];
                    if (c == '"')
                    {
                        pos = pos + 1;
                        continue;
                    }

                    if (KeyTerminators.IndexOf(c.ToString(), StringComparison.Ordinal) != -1)
                    {
                        break;
                    }
                }

                // Skips whitespace, at most one '=' or ':', then whitespace again. For "  name :
                // value" the key is name and the value is value.
                var i2 = pos;
                while ((i2 < line.Length) && (Whitespace.IndexOf(line[i2].ToString(), StringComparison.Ordinal) != -1))
                {
                    i2++;
                }

                if ((i2 < line.Length) && (KeyValueSeparators.IndexOf(line[i2].ToString(), StringComparison.Ordinal) != -1))
                {
                    i2 = i2 + 1;
                }

                while ((i2 < line.Length) && (Whitespace.IndexOf(line[i2].ToString(), StringComparison.Ordinal) != -1))
                {
                    i2++;
                }

                var key = line.Substring(delimiter, pos - delimiter);
                // A key that runs to the end of the line gets an empty value.
                var value = pos < line.Length ? line.Substring(i2, line.Length - i2) : string.Empty;
                key = Unescape(key);
                value = Unescape(value);
                Add(key, value);
            }
        }

        public string Remove(string key)
        {
            var str = (string) _innerCollection[key];
            _innerCollection.Remove(key);
            return str;
        }

        public int Count => _innerCollection.Count;

        public ICollection Keys => _innerCollection.Keys;
    }
}
