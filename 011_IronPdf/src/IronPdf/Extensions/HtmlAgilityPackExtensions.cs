/*
 * Small internal helpers for the IronPdf.Extensions namespace: an immutable parse-error record, a
 * text node that can override its inherited text, name/value pairs, a lazily created tracer,
 * argument checks for stream copying, a two-way cursor over an ArrayList, and tolerance-based
 * floating-point comparisons. The types do not call each other. The only shared state is the
 * static Tracer instance, created on first use. ListIterator keeps its own position and
 * last-returned index, so Remove is valid only after Next or Previous.
 */
using System;
using System.Collections;
using IronPdf.Extensions;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Read-only record of one parse problem: a code, a line and column, an offset in the stream,
    /// the offending source text and a reason, all set once by the constructor.
    /// </summary>
    internal class ParseError
    {
        private int code;

        private int line;

        private int linePosition;

        private string reason;

        private string sourceText;

        private int streamPosition;

        internal ParseError(int code, int line, int linePosition, int streamPosition, string sourceText, string reason)
        {
            this.code = code;
            this.line = line;
            this.linePosition = linePosition;
            this.streamPosition = streamPosition;
            this.sourceText = sourceText;
            this.reason = reason;
        }

        public int Code
        {
            get
            {
                return code;
            }
        }

        public int Line
        {
            get
            {
                return line;
            }
        }

        public int LinePosition
        {
            get
            {
                return linePosition;
            }
        }

        public string Reason
        {
            get
            {
                return reason;
            }
        }

        public int StreamPosition
        {
            get
            {
                return streamPosition;
            }
        }

        public string SourceText
        {
            get
            {
                return sourceText;
            }
        }
    }
}
namespace IronPdf.Extensions
{
    internal class TextNode : lvmstw
    {
        /// <summary>
        /// Holds a text override; while it is null, both getters fall through to the base class
        /// value.
        /// </summary>
        private string text;

        /// <summary>
        /// The getter goes through yrpkak, so it shows the override or the inherited value. The
        /// setter writes only the override and never touches the base.
        /// </summary>
        public override string yrpkaj
        {
            get
            {
                return yrpkak;
            }
            set
            {
                text = value;
            }
        }

        public override string yrpkak
        {
            get
            {
                if (text == null)
                {
                    return base.yrpkak;
                }
                return text;
            }
        }

        /// <summary>
        /// Works the same way as yrpkak, but also has a setter. Setting null brings back the
        /// inherited value.
        /// </summary>
        public string Text
        {
            get
            {
                if (text == null)
                {
                    return base.yrpkak;
                }
                return text;
            }
            set
            {
                text = value;
            }
        }

        /// <summary>
        /// The node kind comes from casting a lvmxrj.dykfqh result to HtmlAgilityPack's
        /// HtmlNodeType, so every TextNode is built with the same fixed type.
        /// </summary>
        internal TextNode(lvmstt ownerDocument, int index)
            : base((HtmlAgilityPack.HtmlNodeType)lvmxrj.dykfqh(18), ownerDocument, index)
        {
        }
    }
}
namespace IronPdf.Extensions
{
    internal class NameValuePair
    {
        /// <summary>
        /// Readonly, so it can be set only through the constructor chain. Value stays mutable after
        /// construction.
        /// </summary>
        internal readonly string Name;

        internal string Value;

        internal NameValuePair()
        {
        }

        internal NameValuePair(string name)
            : this()
        {
            Name = name;
        }

        internal NameValuePair(string name, string value)
            : this(name)
        {
            Value = value;
        }
    }
}
namespace IronPdf.Extensions
{
    internal partial class NameValuePairList
    {
        internal readonly string Text;

        /// <summary>
        /// Chains to the string constructor with null, so an empty list still runs that
        /// constructor's setup.
        /// </summary>
        internal NameValuePairList()
            : this((string)null)
        {
        }

        /// <summary>
        /// Builds a throwaway list from the raw text on every call and returns whatever avbf gives
        /// for the name. Callers that need several lookups on the same text parse it again each
        /// time.
        /// </summary>
        internal static string GetNameValuePairsValue(string text, string name)
        {
            return new NameValuePairList(text).avbf(name);
        }
    }
}
namespace IronPdf.Extensions
{
    internal class Tracer
    {
        internal static Tracer current;

        /// <summary>
        /// Creates the shared instance on the first read and returns the same one afterwards.
        /// Nothing resets it except assigning the internal current field.
        /// </summary>
        internal static Tracer Current
        {
            get
            {
                if (current == null)
                {
                    current = new Tracer();
                }
                return current;
            }
        }

        private void WriteLineInternal(string message, string category)
        {
        }

        public static void WriteLine(string message, string category)
        {
            Current.WriteLineInternal(message, category);
        }
    }

}
namespace IronPdf.Extensions
{
    internal static class StreamHelper
    {
        /// <summary>
        /// Runs the checks in a fixed order: null destination, buffer size, closed streams, then
        /// unsupported direction. A closed stream, which reports neither CanRead nor CanWrite,
        /// therefore raises ObjectDisposedException rather than NotSupportedException.
        /// </summary>
        public static void ValidateCopyToArguments(Stream source, Stream destination, int bufferSize)
        {
            if (destination == null)
            {
                throw new ArgumentNullException(lvmxri.dykfqh(205418));
            }
            if (bufferSize <= lvmxrj.dykfqh(0))
            {
                throw new ArgumentOutOfRangeException(lvmxri.dykfqh(205438));
            }
            // CanRead is cached so that the disposed check and the later read check use the same
            // answer.
            bool sourceCanRead = source.CanRead;
            if (!sourceCanRead && !source.CanWrite)
            {
                throw new ObjectDisposedException(null);
            }
            bool destinationCanWrite = destination.CanWrite;
            // A destination that can read but not write is still open, so it passes this check and
            // is rejected as not supported further down.
            if (!destinationCanWrite)
            {
                if (!destination.CanRead)
                {
                    throw new ObjectDisposedException(lvmxri.dykfqh(205418));
                }
            }
            if (!sourceCanRead)
            {
                throw new NotSupportedException();
            }
            if (!destinationCanWrite)
            {
                throw new NotSupportedException();
            }
        }
    }
}
namespace IronPdf.Extensions
{

    /// <summary>
    /// Cursor over a caller-owned ArrayList that sits between elements. Changes made to the list
    /// from outside are not tracked.
    /// </summary>
    internal class ListIterator
    {
        private readonly ArrayList list;

        private int position;

        /// <summary>
        /// Index of the element last returned by Next or Previous. Remove resets it to -1, which
        /// blocks a second Remove until the cursor moves again.
        /// </summary>
        private int lastIndex = -1;

        public ListIterator(ArrayList list)
        {
            this.list = list;
        }

        /// <summary>
        /// Packs the end-of-list test into 1 or 0 and compares that with a lvmxrj.dykfqh value.
        /// When position equals list.Count, the packed value is 1.
        /// </summary>
        public bool HasNext()
        {
            return (position == list.Count ? 1 : 0) == lvmxrj.dykfqh(0);
        }

        /// <summary>
        /// Records the old position as lastIndex before advancing, so Remove deletes the element
        /// just returned.
        /// </summary>
        public object Next()
        {
            object result = list[position];
            int current = position;
            position = current + lvmxrj.dykfqh(1);
            lastIndex = current;
            return result;
        }

        public object Previous()
        {
            int index = position - lvmxrj.dykfqh(1);
            object result = list[index];
            // After moving back, lastIndex equals position. A later Remove therefore leaves
            // position alone, and the next element slides into that slot.
            lastIndex = (position = index);
            return result;
        }

        public void Remove()
        {
            if (lastIndex == -1)
            {
                throw new InvalidOperationException();
            }
            ArrayList arrayList = list;
            int index = lastIndex;
            arrayList.RemoveAt(index);
            // Only removal behind the cursor shifts it. Example: after Next from position 0,
            // lastIndex is 0 and position is 1, so position moves back and still points at the
            // same following element.
            if (lastIndex < position)
            {
                position -= lvmxrj.dykfqh(1);
            }
            lastIndex = -1;
        }
    }
}
namespace IronPdf.Extensions
{
    internal static class NumberComparison
    {
        private const double Epsilon = 2.220446049250313E-16;

        /// <summary>
        /// Uses a relative tolerance that grows with the sum of both magnitudes plus a fixed term
        /// from lvmxrj.aybw, so large values allow a larger absolute gap.
        /// </summary>
        public static bool AreClose(this double value1, double value2)
        {
            // The exact-equality shortcut also covers equal infinities, where the tolerance
            // arithmetic would not help.
            if (value1 == value2)
            {
                return lvmxrj.dykfqh(1) != 0;
            }
            double tolerance = (Math.Abs(value1) + Math.Abs(value2) + lvmxrj.aybw(82)) * lvmxrj.aybw(83);
            double difference = value1 - value2;
            // The difference must lie strictly inside the open range from -tolerance to
            // +tolerance; a gap exactly equal to the tolerance is not close.
            if (-tolerance < difference)
            {
                return tolerance > difference;
            }
            return lvmxrj.dykfqh(0) != 0;
        }

        public static bool AreClose(this float value1, float value2)
        {
            if (value1 == value2)
            {
                return lvmxrj.dykfqh(1) != 0;
            }
            // The tolerance is computed in double even for float inputs, while the difference is a
            // float and is widened for the comparison.
            double tolerance = (Math.Abs(value1) + Math.Abs(value2) + lvmxrj.aybw(82)) * lvmxrj.aybw(83);
            float difference = value1 - value2;
            if (-tolerance < difference)
            {
                return tolerance > difference;
            }
            return lvmxrj.dykfqh(0) != 0;
        }

        /// <summary>
        /// When AreClose holds, the result is a fixed lvmxrj.dykfqh flag rather than the strict
        /// comparison. Near-equal values are never decided by their tiny difference. The other
        /// ordered helpers below follow the same pattern.
        /// </summary>
        public static bool GreaterThanOrClose(this double value1, double value2)
        {
            return AreClose(value1, value2) ? (lvmxrj.dykfqh(1) != 0) : (value1 > value2);
        }

        public static bool GreaterThanOrClose(this float value1, float value2)
        {
            return AreClose(value1, value2) ? (lvmxrj.dykfqh(1) != 0) : (value1 > value2);
        }

        public static bool GreaterThan(this double value1, double value2)
        {
            return AreClose(value1, value2) ? (lvmxrj.dykfqh(0) != 0) : (value1 > value2);
        }

        public static bool GreaterThan(this float value1, float value2)
        {
            return AreClose(value1, value2) ? (lvmxrj.dykfqh(0) != 0) : (value1 > value2);
        }

        public static bool LessThanOrClose(this double value1, double value2)
        {
            return AreClose(value1, value2) ? (lvmxrj.dykfqh(1) != 0) : (value1 < value2);
        }

        public static bool LessThanOrClose(this float value1, float value2)
        {
            return AreClose(value1, value2) ? (lvmxrj.dykfqh(1) != 0) : (value1 < value2);
        }

        public static bool LessThan(this double value1, double value2)
        {
            return AreClose(value1, value2) ? (lvmxrj.dykfqh(0) != 0) : (value1 < value2);
        }

        public static bool LessThan(this float value1, float value2)
        {
            return AreClose(value1, value2) ? (lvmxrj.dykfqh(0) != 0) : (value1 < value2);
        }

        /// <summary>
        /// Packs the AreClose result into 1 or 0 and compares it with a lvmxrj.dykfqh value,
        /// instead of negating it directly.
        /// </summary>
        public static bool NotClose(this double value1, double value2)
        {
            return (AreClose(value1, value2) ? 1 : 0) == lvmxrj.dykfqh(0);
        }

        public static bool NotClose(this float value1, float value2)
        {
            return (AreClose(value1, value2) ? 1 : 0) == lvmxrj.dykfqh(0);
        }
    }
}
