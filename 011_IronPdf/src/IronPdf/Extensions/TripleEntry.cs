/*
 * Holds a key and two optional strings and formats them as one string. A bare key equal to a
 * special value prints as that value alone. Otherwise the key, Second and First are written in
 * that order, each pair split by the same separator, after an opening string and before a closing
 * character.
 */
using System;
using System.Text;
namespace IronPdf.Extensions
{
    internal class TripleEntry
    {
        internal TripleEntry(string key)
        {
            Key = key;
            Second = null;
            First = null;
        }
        public string First;
        public string Second;
        public string Key;
        internal TripleEntry(string key, string first, string second)
        {
            Key = key;
            First = first;
            Second = second;
        }
        public override string ToString()
        {
            string special = nexayx.ecopfq("", 59260);
            // The short form applies only when both First and Second are null.
            if (First == null && Second == null && Key != null && Key.Equals(special))
            {
                return special;
            }
            StringBuilder builder = new StringBuilder(nexayx.ecopfq("", 61307));
            builder.Append(Key);
            builder.Append(nexayx.ecopfq("", 58639));
            // Second is written before First.
            builder.Append(Second);
            builder.Append(nexayx.ecopfq("", 58639));
            builder.Append(First);
            builder.Append((char)nexayw.uugero(72));
            return builder.ToString();
        }
    }
}
