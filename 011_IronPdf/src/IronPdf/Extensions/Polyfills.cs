/*
 * Provides three small helper types that do not depend on each other. NamedResult pairs a name
 * with two optional strings and formats them as text. SplitText cuts one string at stored
 * character offsets into heads and tails. ExtensionException carries only a message.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal class NamedResult
    {
        public string Value = null;
        public string ReplaceValue = null;
        public string ReplaceName = "";
        internal NamedResult(string name)
        {
            ReplaceName = name;
        }
        internal NamedResult(string name, string value, string replaceValue)
        {
            ReplaceName = name;
            ReplaceValue = replaceValue;
            Value = value;
        }
        public override string ToString()
        {
            // When both strings are null and the name is exactly "1", the bare "1" is returned;
            // any other name, including null, falls through to the labelled form.
            if (this.Value == null && this.ReplaceValue == null)
            {
                if (ReplaceName != null && ReplaceName.Equals("1"))
                    return "1";
            }
            StringBuilder builder2 = new StringBuilder("Named Result: ");
            builder2.Append(ReplaceName);
            builder2.Append(", Value: '");
            // ReplaceValue is printed under the label Value and Value under Index, so name "a",
            // Value "3", ReplaceValue "x" gives "Named Result: a, Value: 'x', Index: 3.".
            builder2.Append(ReplaceValue);
            builder2.Append("', Index: ");
            builder2.Append(Value);
            builder2.Append('.');
            return builder2.ToString();
        }
    }
    internal class SplitText
    {
        private readonly int count;
        private readonly string text;
        private readonly int[] offsets;
        internal SplitText(string text, int[] offsets)
        {
            this.text = text;
            this.offsets = offsets;
            // Count is fixed here from the array length; the array reference is kept as is, so
            // later changes the caller makes to its elements show through Offsets.
            count = offsets.Length;
        }
        /// <summary>
        /// Get the text from the offset at the given index to the end
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string GetTail(int index)
        {
            // An index outside the offsets array throws on the array access, and an offset greater
            // than the text length makes Substring throw.
            return text.Substring(Offsets[index]);
        }
        /// <summary>
        /// Get the text from the start up to the offset at the given index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string GetHead(int index)
        {
            // For text "abcdef" and a stored offset of 2, the head is "ab" and GetTail with the
            // same index gives "cdef", so the two always rejoin to the full text.
            return text.Substring(0, Offsets[index]);
        }
        public int[] Offsets
        {
            get
            {
                return offsets;
            }
        }
        public int Count
        {
            get
            {
                return count;
            }
        }
    }
    internal partial class ExtensionException : Exception
    {
        public ExtensionException(string message) : base(message)
        {

        }
    }
}
