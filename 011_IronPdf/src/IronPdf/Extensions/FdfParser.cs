/*
 * Reads an XML stream through XmlDocParser, which calls back this handler's StartElement, Text and
 * EndElement, and turns element text into calls on an IFdfTarget. StartElement picks a section
 * from the tag name. Each whitespace-separated token of later text is then routed by that section:
 * to AddClass, to AddPattern as a digit-free and a digit-only form, or into a values list that is
 * split on the delimiter and passed to AddException. All state (section, values, delim, tmp,
 * target) lives on the instance, so Parse must set target first and parses on one instance must
 * not overlap.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal class FdfParser : IFdfParser
    {
        /// <summary>
        /// Section codes. Values is 3, the union of Start and End, and is used as its own state:
        /// section is matched with == and case, never masked.
        /// </summary>
        internal const int Start = 1;
        internal const int End = 2;
        internal const int Hyphen = 4;
        internal const int Values = Start | End;
        /// <summary>
        /// Set by Parse; every text callback calls into it.
        /// </summary>
        internal IFdfTarget target;
        /// <summary>
        /// A value of 0 means no active section, so incoming text is ignored.
        /// </summary>
        internal int section;
        /// <summary>
        /// Created by the l12 start tag; l6 tags and End-section text append to it.
        /// </summary>
        internal ArrayList values;
        /// <summary>
        /// Character that TransformRefs splits on. It defaults to '|' and is replaced by a
        /// one-character l2 attribute on an l1 tag.
        /// </summary>
        internal char delim;
        internal StringBuilder tmp;

        public FdfParser()
        {
            tmp = new StringBuilder();
            delim = '|';
        }

        /// <summary>
        /// Concatenates strings as they are and adds the name of each ReferenceValue, skipping null
        /// names. Items must be strings or ReferenceValue, since any other type fails the cast. For
        /// example, ["ab", Ref("|"), "c"] gives "ab|c".
        /// </summary>
        protected string join(ArrayList values)
        {
            StringBuilder str = new StringBuilder();
            int i = 0;
            while ( i < values.Count )
            {
                object val = values[i];
                switch (val)
                {
                    case string s:
                        str.Append(s);
                        break;
                    default:
                        ReferenceValue refValue = (ReferenceValue)val;
                        if ( refValue.name != null )
                            str.Append(refValue.name);
                        break;
                }
                i += 1;
            }
            return str.ToString();
        }

        /// <summary>
        /// Scans value with a fixed suffix appended. A digit is copied and the character after it
        /// is skipped; any other character becomes '?'. For example, "a1b" gives '?' for a, '1'
        /// with b skipped, '?' for l, and '1' with the last 0 skipped, so the result is "?1?1".
        /// </summary>
        protected static string strip(string value)
        {
            StringBuilder buff = new StringBuilder();
            string word = value + "l10";
            int len = word.Length;
            int i = 0;
            while ( i < len )
            {
                char ch = word[i];
                if ( Char.IsDigit(ch) )
                {
                    buff.Append(ch);
                    i += 1;
                }
                else
                    buff.Append('?');
                i += 1;
            }
            return buff.ToString();
        }

        /// <summary>
        /// Keeps every non-digit character in order, so "a1b2" gives "ab".
        /// </summary>
        protected static string stripName(string value)
        {
            int len = value.Length;
            int i = 0;
            StringBuilder buff = new StringBuilder();
            while ( i < len )
            {
                char ch = value[i];
                if ( !Char.IsDigit(ch) )
                    buff.Append(value[i]);
                i += 1;
            }
            return buff.ToString();
        }

        /// <summary>
        /// Splits each string at every delim into the text before it plus a ReferenceValue named by
        /// the delimiter, with its other fields null; non-string items pass through unchanged. Text
        /// before a delimiter is added even when empty, but trailing text is added only when
        /// non-empty. With '|', "|x" gives "", Ref("|"), "x", while "x|" gives "x", Ref("|").
        /// </summary>
        protected ArrayList TransformRefs(ArrayList values)
        {
            ArrayList transformed_values = new ArrayList();
            int i = 0;
            while ( i < values.Count )
            {
                object val = values[i];
                switch (val)
                {
                    case string s:
                        StringBuilder buff = new StringBuilder();
                        int len = s.Length;
                        int j = 0;
                        while ( j < len )
                        {
                            char ch = s[j];
                            if ( ch != delim )
                                buff.Append(ch);
                            else
                            {
                                transformed_values.Add(buff.ToString());
                                buff.Length = 0;
                                char[] mark = new char[1];
                                mark[0] = delim;
                                transformed_values.Add(new ReferenceValue(new string(mark), null, null));
                            }
                            j += 1;
                        }
                        if ( buff.Length > 0 )
                            transformed_values.Add(buff.ToString());
                        break;
                    default:
                        transformed_values.Add(val);
                        break;
                }
                i += 1;
            }
            return transformed_values;
        }

        public void StartDocument()
        {
        }

        /// <summary>
        /// Dispatches any buffered tmp text by section, as Text does. Closing the Hyphen element
        /// returns to End, so the following text keeps adding to the same values list; any other
        /// end tag drops to 0.
        /// </summary>
        public void EndElement(string tag)
        {
            if ( tmp.Length > 0 )
            {
                string word = tmp.ToString();
                switch (section)
                {
                    case Start:
                        target.AddClass(word);
                        break;
                    case End:
                        values.Add(word);
                        values = TransformRefs(values);
                        target.AddException(join(values), (ArrayList)values.Clone());
                        break;
                    case Values:
                        target.AddPattern(stripName(word), strip(word));
                        break;
                }
                // In Hyphen, tmp is kept, because the switch above has no case for it.
                if ( section != Hyphen )
                    tmp.Length = 0;
            }
            if ( section == Hyphen )
                section = End;
            else
                section = 0;
        }

        /// <summary>
        /// Disposes the stream in finally whether parsing succeeds or throws. A failing Dispose is
        /// swallowed so it cannot replace the parse exception.
        /// </summary>
        public void Parse(Stream stream, IFdfTarget target)
        {
            this.target = target;
            try
            {
                XmlDocParser.Parse(this, stream);
            }
            finally
            {
                try
                {
                    stream.Dispose();
                }
                catch
                {
                }
            }
        }

        public void EndDocument()
        {
        }

        /// <summary>
        /// l12 starts a fresh values list. l6 first moves pending tmp text into values, then adds a
        /// ReferenceValue built from attributes l7, l8 and l9, and enters Hyphen.
        /// </summary>
        public void StartElement(string tag, Hashtable attributes)
        {
            if ( tag.Equals("l1") )
            {
                string value = (string)attributes["l2"];
                if ( value != null && value.Length == 1 )
                    delim = value[0];
            }
            else if ( tag.Equals("l4") )
            {
                section = Start;
            }
            else if ( tag.Equals("l5") )
            {
                section = Values;
            }
            else if ( tag.Equals("l12") )
            {
                section = End;
                values = new ArrayList();
            }
            else if ( tag.Equals("l6") )
            {
                if ( tmp.Length > 0 )
                    values.Add(tmp.ToString());
                values.Add(new ReferenceValue((string)attributes["l7"], (string)attributes["l8"], (string)attributes["l9"]));
                section = Hyphen;
            }
            // Runs after the l6 branch has used tmp.
            tmp.Length = 0;
        }

        public void Text(string text)
        {
            StringTokenizer tokens = new StringTokenizer(text);
            while ( tokens.HasMoreTokens() )
            {
                string word = tokens.NextToken();
                switch (section)
                {
                    case Start:
                        target.AddClass(word);
                        break;
                    // Each token becomes one entry: it is appended, split on delim, joined and
                    // passed with a clone. values is then cleared so the next token starts fresh,
                    // and the clone keeps the target's copy apart from the list being cleared.
                    case End:
                        values.Add(word);
                        values = TransformRefs(values);
                        target.AddException(join(values), (ArrayList)values.Clone());
                        values.Clear();
                        break;
                    case Values:
                        target.AddPattern(stripName(word), strip(word));
                        break;
                }
            }
        }
    }
}
