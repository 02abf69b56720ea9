using System;
using System.Collections;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Implements a simple enumerator for an ArrayList.
    /// </summary>
    internal class ArrayListIterator
    {
        private readonly System.Collections.ArrayList list;
        private int position;

        // -1 if no item
        private int lastIndex = -1;

        /// <summary>
        /// Initializes the object to point to the given ArrayList.
        /// </summary>
        /// <param name="items">The ArrayList to use.</param>
        public ArrayListIterator(System.Collections.ArrayList items)
        {
            list = items;
        }

        /// <summary>
        /// Returns true if there are more items, false otherwise.
        /// </summary>
        /// <returns>true if there are more items, false otherwise.</returns>
        public bool HasNext()
        {
            return (position == list.Count ? 1 : 0) == ubepde.sqfaer(0);
        }

        /// <summary>
        /// Returns the next item.
        /// </summary>
        /// <returns>The next item in the ArrayList.</returns>
        public object Next()
        {
            var item = list[position];
            int current = position;
            position = current + ubepde.sqfaer(1);
            lastIndex = current;
            return item;
        }

        /// <summary>
        /// Returns the previous item.
        /// </summary>
        /// <returns>The previous item in the ArrayList.</returns>
        public object Previous()
        {
            int i = position - ubepde.sqfaer(1);
            var item = list[i];
            lastIndex = position = i;
            return item;
        }

        /// <summary>
        /// Removes the current item and moves the current position to point after
        /// the deleted item.
        /// </summary>
        public void Remove()
        {
            if (lastIndex == -1)
            {
                throw new InvalidOperationException();
            }

            var items = list;
            int index = lastIndex;
            items.RemoveAt(index);
            if (lastIndex < position)
            {
                position -= ubepde.sqfaer(1);
            }

            lastIndex = -1;
        }
    }

    /// <summary>
    /// Provides key-value pair settings, that can be read from a Stream.
    /// </summary>
    internal class PropertyList
    {
        private const string qttjsx = "=: \t\r\n\f";
        private const string qttjsy = "=:";
        private const string qttjsz = " \t\r\n\f";

        /// <summary>
        /// The list of properties.
        /// </summary>
        private readonly System.Collections.Hashtable properties;

        /// <summary>
        /// Creates a new, empty, Properties instance.
        /// </summary>
        public PropertyList()
        {
            properties = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Determines if the supplied line ends in an unescaped
        /// continuation character.
        /// </summary>
        /// <param name="line">A string.</param>
        /// <returns>
        /// true if the supplied line is continued on the next line, false if
        /// it is not.
        /// </returns>
        private bool IsContinuationLine(string line)
        {
            int count = ubepde.sqfaer(0);
            int index = line.Length - ubepde.sqfaer(1);
            while (index >= ubepde.sqfaer(0))
            {
                char current = line[index];
                index -= ubepde.sqfaer(1);
                if (current != ubepde.sqfaer(139))
                {
                    break;
                }

                count += ubepde.sqfaer(1);
            }

            return count % ubepde.sqfaer(2) == ubepde.sqfaer(1);
        }

        /// <summary>
        /// Gets a String property.
        /// </summary>
        /// <param name="key">The property key.</param>
        public virtual string this[string key]
        {
            get
            {
                return (string)properties[key];
            }

            set
            {
                properties[key] = value;
            }
        }

        /// <summary>
        /// Replaces escape characters with the characters that they
        /// represent.
        /// </summary>
        /// <param name="text">A string.</param>
        /// <returns>A string with escape characters replaced.</returns>
        private string Unescape(string text)
        {
            int length = text.Length;
            var sb = new System.Text.StringBuilder(length);
            int position = ubepde.sqfaer(0);
            while (position < length)
            {
                char current = text[position];
                position += ubepde.sqfaer(1);

                if (current != ubepde.sqfaer(139))
                {
                    sb.Append(current);
                    continue;
                }

                current = text[position];
                position += ubepde.sqfaer(1);

                if (current == ubepde.sqfaer(162))
                {
                    int code = ubepde.sqfaer(0);
                    for (int digit = ubepde.sqfaer(0); digit < ubepde.sqfaer(3); digit += ubepde.sqfaer(1))
                    {
                        current = text[position];
                        position += ubepde.sqfaer(1);

                        int offset = current - ubepde.sqfaer(101);
                        int lowerOffset = current - ubepde.sqfaer(144);
                        if (offset >= 0 && offset <= 9)
                        {
                            code = (code << ubepde.sqfaer(3)) + current - ubepde.sqfaer(101);
                        }
                        else if (offset >= 17 && offset <= 22)
                        {
                            code = (code << ubepde.sqfaer(3)) + ubepde.sqfaer(16) + current - ubepde.sqfaer(114);
                        }
                        else if ((offset < 10 || offset > 16) && lowerOffset >= 0 && lowerOffset <= 5)
                        {
                            code = (code << ubepde.sqfaer(3)) + ubepde.sqfaer(16) + current - ubepde.sqfaer(144);
                        }
                        else
                        {
                            throw new System.ArgumentException(ubepdf.movqyv("", 58814));
                        }
                    }

                    sb.Append((char)code);
                    continue;
                }

                if (current == ubepde.sqfaer(161))
                {
                    current = (char)ubepde.sqfaer(33);
                }
                else if (current == ubepde.sqfaer(159))
                {
                    current = (char)ubepde.sqfaer(80);
                }
                else if (current == ubepde.sqfaer(155))
                {
                    current = (char)ubepde.sqfaer(16);
                }
                else if (current == ubepde.sqfaer(148))
                {
                    current = (char)ubepde.sqfaer(79);
                }

                sb.Append(current);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="key">Name of the property.</param>
        /// <param name="value">Value of the property.</param>
        public virtual void SetProperty(string key, string value)
        {
            properties[key] = value;
        }

        /// <summary>
        /// Copies all properties (key-value pairs) from the given instance.
        /// </summary>
        public void PutAll(PropertyList other)
        {
            foreach (string key in other.Keys)
            {
                properties[key] = other[key];
            }
        }

        /// <summary>
        /// Clears the contents of the Properties object.
        /// </summary>
        public void Clear()
        {
            properties.Clear();
        }

        /// <summary>
        /// Determines if the key is defined in this Properties object.
        /// </summary>
        /// <param name="key">The key to search for.</param>
        /// <returns>
        /// true if the key exists in this Properties object, false if it does
        /// not.
        /// </returns>
        public bool ContainsKey(string key)
        {
            return properties.ContainsKey(key);
        }

        /// <summary>
        /// Implementation of GetEnumerator, return an enumerator for the
        /// internal Hashtable.
        /// </summary>
        /// <returns>
        /// An IEnumerator object that enumerates all the keys and values in
        /// the Properties object.
        /// </returns>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return ((System.Collections.IEnumerable)properties).GetEnumerator();
        }

        /// <summary>
        /// Reads a property list (key and value pairs) from a input character
        /// stream.
        /// </summary>
        /// <param name="stream">The input stream to read from.</param>
        /// <exception cref="System.IO.IOException">
        /// An error occurred when reading from the input stream.
        /// </exception>
        public void Load(System.IO.Stream stream)
        {
            var reader = new System.IO.StreamReader(stream, ubenwy.hwrrqi.uxpntx(ubepde.sqfaer(66)));
            while (true)
            {
                string line = reader.ReadLine();
                if (line == null)
                {
                    return;
                }

                if (line.Length <= ubepde.sqfaer(0))
                {
                    continue;
                }

                int length = line.Length;
                int keyStart = ubepde.sqfaer(0);
                for (; keyStart < length; keyStart += ubepde.sqfaer(1))
                {
                    if (ubepdf.movqyv("", 57438).IndexOf(line[keyStart].ToString(), System.StringComparison.Ordinal) == -1)
                    {
                        break;
                    }
                }

                if (keyStart == length)
                {
                    continue;
                }

                char first = line[keyStart];
                if (first == ubepde.sqfaer(94))
                {
                    continue;
                }

                if (first == ubepde.sqfaer(78))
                {
                    continue;
                }

                // Merge the next lines while they end in a continuation character.
                while (IsContinuationLine(line))
                {
                    string next = reader.ReadLine();
                    if (next == null)
                    {
                        next = string.Empty;
                    }

                    // Remove the last character
                    string head = line.Substring(ubepde.sqfaer(0), length - ubepde.sqfaer(1));

                    // Remove all leading white space characters
                    int skip = ubepde.sqfaer(0);
                    for (; skip < next.Length; skip += ubepde.sqfaer(1))
                    {
                        if (ubepdf.movqyv("", 57438).IndexOf(next[skip].ToString(), System.StringComparison.Ordinal) == -1)
                        {
                            break;
                        }
                    }

                    next = next.Substring(skip, next.Length - skip);

                    line = string.Concat(head, next);

                    length = line.Length;
                }

                int keyEnd = keyStart;
                for (; keyEnd < length; keyEnd += ubepde.sqfaer(1))
                {
                    char current = line[keyEnd];
                    if (current == ubepde.sqfaer(139))
                    {
                        keyEnd += ubepde.sqfaer(1);
                    }
                    else if (ubepdf.movqyv("", 58821).IndexOf(current.ToString(), System.StringComparison.Ordinal) != -1)
                    {
                        break;
                    }
                }

                int valueStart = keyEnd;

                // skip white spaces
                for (; valueStart < length; valueStart += ubepde.sqfaer(1))
                {
                    if (ubepdf.movqyv("", 57438).IndexOf(line[valueStart].ToString(), System.StringComparison.Ordinal) == -1)
                    {
                        break;
                    }
                }

                if (valueStart < length && ubepdf.movqyv("", 59578).IndexOf(line[valueStart].ToString(), System.StringComparison.Ordinal) != -1)
                {
                    // found the separator
                    valueStart += ubepde.sqfaer(1);
                }

                // skip white spaces
                while (valueStart < length && ubepdf.movqyv("", 57438).IndexOf(line[valueStart].ToString(), System.StringComparison.Ordinal) != -1)
                {
                    valueStart += ubepde.sqfaer(1);
                }

                string key = line.Substring(keyStart, keyEnd - keyStart);
                string value = keyEnd < length ? line.Substring(valueStart, length - valueStart) : string.Empty;

                key = Unescape(key);
                value = Unescape(value);
                SetProperty(key, value);
            }
        }

        /// <summary>
        /// Removes an object from this Properties object.
        /// </summary>
        /// <param name="key">The key to remove.</param>
        /// <returns>The old value of the key, if it existed.</returns>
        public string Remove(string key)
        {
            string s = (string)properties[key];
            properties.Remove(key);
            return s;
        }

        /// <summary>
        /// Gets the count of properties (key-value pairs) in the
        /// Properties object.
        /// </summary>
        public int Count
        {
            get { return properties.Count; }
        }

        /// <summary>
        /// Gets all the keys in the Properties object.
        /// </summary>
        public System.Collections.ICollection Keys
        {
            get { return properties.Keys; }
        }
    }

    /// <summary>
    /// Tolerance-based comparisons for floating point values.
    /// </summary>
    internal static class FloatingPointComparison
    {
        private const double MachineEpsilon = 2.220446049250313E-16d;

        public static bool AlmostEquals(this double left, double right)
        {
            if (left == right)
            {
                return ubepde.sqfaer(1) != 0;
            }

            double tolerance = (System.Math.Abs(left) + System.Math.Abs(right) + ubepde.zls(83)) * ubepde.zls(84);
            double difference = left - right;
            return -tolerance < difference && tolerance > difference;
        }

        public static bool AlmostEquals(this float left, float right)
        {
            if (left == right)
            {
                return ubepde.sqfaer(1) != 0;
            }

            double tolerance = (System.Math.Abs(left) + System.Math.Abs(right) + ubepde.zls(83)) * ubepde.zls(84);
            float difference = left - right;
            return -tolerance < difference && tolerance > difference;
        }

        public static bool IsGreaterOrAlmostEqual(this double left, double right)
        {
            if (!AlmostEquals(left, right))
            {
                return left > right;
            }
            return ubepde.sqfaer(1) != 0;
        }

        public static bool IsGreaterOrAlmostEqual(this float left, float right)
        {
            if (!AlmostEquals(left, right))
            {
                return left > right;
            }
            return ubepde.sqfaer(1) != 0;
        }

        public static bool IsDefinitelyGreater(this double left, double right)
        {
            if (!AlmostEquals(left, right))
            {
                return left > right;
            }
            return ubepde.sqfaer(0) != 0;
        }

        public static bool IsDefinitelyGreater(this float left, float right)
        {
            if (!AlmostEquals(left, right))
            {
                return left > right;
            }
            return ubepde.sqfaer(0) != 0;
        }

        public static bool IsLessOrAlmostEqual(this double left, double right)
        {
            if (!AlmostEquals(left, right))
            {
                return left < right;
            }
            return ubepde.sqfaer(1) != 0;
        }

        public static bool IsLessOrAlmostEqual(this float left, float right)
        {
            if (!AlmostEquals(left, right))
            {
                return left < right;
            }
            return ubepde.sqfaer(1) != 0;
        }

        public static bool IsDefinitelyLess(this double left, double right)
        {
            if (!AlmostEquals(left, right))
            {
                return left < right;
            }
            return ubepde.sqfaer(0) != 0;
        }

        public static bool IsDefinitelyLess(this float left, float right)
        {
            if (!AlmostEquals(left, right))
            {
                return left < right;
            }
            return ubepde.sqfaer(0) != 0;
        }

        public static bool IsNotAlmostEqual(this double left, double right)
        {
            return (AlmostEquals(left, right) ? 1 : 0) == ubepde.sqfaer(0);
        }

        public static bool IsNotAlmostEqual(this float left, float right)
        {
            return (AlmostEquals(left, right) ? 1 : 0) == ubepde.sqfaer(0);
        }
    }
}
