/*
 * Holds string key/value pairs in a Hashtable and can fill them from a stream of key-value lines.
 * Load reads line by line, skips blank and comment lines, and joins continued lines. It splits
 * each line into key and value, passes both through dhixut, and stores them through the virtual
 * SetProperty, so a subclass overriding it sees every loaded entry.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal partial class PropertyTable
    {
        private const string KeyTerminators = "=: \t\r\n\f";

        private const string Separators = "=:";

        private const string Whitespace = " \t\r\n\f";

        private readonly Hashtable table;

        public PropertyTable()
        {
            table = new Hashtable();
        }

        public virtual string this[string key]
        {
            get
            {
                // A missing key yields null, because the Hashtable returns null for absent keys.
                return (string)table[key];
            }
            set
            {
                table[key] = value;
            }
        }

        private bool ContinuesLine(string line)
        {
            var backslashCount = 0;
            // Counts trailing backslashes: an odd count means the last one escapes the line end,
            // so a line ending in one backslash continues but one ending in two does not.
            for (var index = line.Length - 1; index >= 0 && line[index] == '\\'; index--)
            {
                backslashCount++;
            }
            return backslashCount % 2 == 1;
        }

        public virtual void SetProperty(string key, string value)
        {
            table[key] = value;
        }

        public void AddAll(PropertyTable other)
        {
            foreach (string text in other.Keys)
            {
                // Entries from other overwrite existing ones with the same key.
                table[text] = other[text];
            }
        }

        public void Clear()
        {
            table.Clear();
        }

        public bool ContainsKey(string key)
        {
            return table.ContainsKey(key);
        }

        public IEnumerator GetEnumerator()
        {
            return table.GetEnumerator();
        }

        public void Load(Stream stream)
        {
            var streamReader = new StreamReader(stream, wxeyxn.rgxadw.dkkfuh(wxfbbf.ohecwr(62)));
            while (true)
            {
                var text = streamReader.ReadLine();
                var line = text;
                if (line == null)
                {
                    break;
                }
                var length = line.Length;
                int start;
                for (start = 0; start < length; start++)
                {
                    if (" \t\r\n\f".IndexOf(line[start].ToString(), StringComparison.Ordinal) == -1)
                    {
                        break;
                    }
                }
                // Lines that are only whitespace, or whose first non-whitespace character is # or
                // !, are skipped.
                if (start == length || line[start] == '#' || line[start] == '!')
                {
                    continue;
                }
                // Each continuation drops the trailing backslash, strips the next line's leading
                // whitespace and appends that line; at end of stream the next line is empty, so
                // the backslash is simply removed.
                while (ContinuesLine(line))
                {
                    var nextLine = streamReader.ReadLine();
                    if (nextLine == null)
                    {
                        nextLine = string.Empty;
                    }
                    var head = line.Substring(0, length - 1);
                    int j;
                    for (j = 0; j < nextLine.Length; j++)
                    {
                        if (" \t\r\n\f".IndexOf(nextLine[j].ToString(), StringComparison.Ordinal) == -1)
                        {
                            break;
                        }
                    }
                    nextLine = nextLine.Substring(j, nextLine.Length - j);
                    line = head + nextLine;
                    length = line.Length;
                }
                var keyEnd = start;
                // The key ends at the first unescaped =, : or whitespace, and a backslash skips
                // the character after it; for a\:b=c the raw key is a\:b.
                while (keyEnd < length)
                {
                    var c = line[keyEnd];
                    if (c == '\\')
                    {
                        keyEnd++;
                    }
                    else if ("=: \t\r\n\f".IndexOf(c.ToString(), StringComparison.Ordinal) != -1)
                    {
                        break;
                    }
                    keyEnd++;
                }
                int valueStart;
                // Whitespace, at most one = or :, and more whitespace are skipped between key and
                // value: for "key = value" the key ends at 3, valueStart reaches 6 and the value
                // is "value".
                for (valueStart = keyEnd; valueStart < length; valueStart++)
                {
                    if (" \t\r\n\f".IndexOf(line[valueStart].ToString(), StringComparison.Ordinal) == -1)
                    {
                        break;
                    }
                }
                if (valueStart < length && "=:".IndexOf(line[valueStart].ToString(), StringComparison.Ordinal) != -1)
                {
                    valueStart++;
                }
                while (valueStart < length && " \t\r\n\f".IndexOf(line[valueStart].ToString(), StringComparison.Ordinal) != -1)
                {
                    valueStart++;
                }
                var key = line.Substring(start, keyEnd - start);
                // A line holding only a key gets an empty value.
                var value = (keyEnd < length) ? line.Substring(valueStart, length - valueStart) : string.Empty;
                key = dhixut(key);
                value = dhixut(value);
                SetProperty(key, value);
            }
        }

        public string Remove(string key)
        {
            // Returns the removed value, or null when the key was absent.
            var result = (string)table[key];
            table.Remove(key);
            return result;
        }

        public int Count => table.Count;

        public ICollection Keys => table.Keys;
    }
}
