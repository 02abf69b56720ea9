/*
 * Holds three small helpers: a declaration made of a name and two optional identifiers with its
 * own string form, a string paired with split positions that can be cut before or after a position
 * or rebuilt with a separator at each one, and an exception that carries only a message.
 */
using IronPdf.Extensions;
using System;
using System.Text;
namespace IronPdf.Extensions
{
    internal sealed class MarkupDeclaration
    {
        public string PrimaryId;
        public string SecondaryId;
        public string Name;
        /// <summary>
        /// Leaves both identifiers null, which is the state ToString checks before taking its short
        /// form.
        /// </summary>
        internal MarkupDeclaration(string name)
        {
            Name = name;
            PrimaryId = null;
            SecondaryId = null;
        }
        internal MarkupDeclaration(string name, string primaryId, string secondaryId)
        {
            Name = name;
            SecondaryId = secondaryId;
            PrimaryId = primaryId;
        }
        public override string ToString()
        {
            // The short form applies only when both identifiers are null and Name equals one fixed
            // string; every other case takes the longer form below.
            if (PrimaryId == null && SecondaryId == null && Name != null && Name.Equals(ywnjqk.llstbl("wpHCX", 63708)))
            {
                return ywnjqk.llstbl("wpHCX", 63708);
            }
            System.Text.StringBuilder builder = new System.Text.StringBuilder(ywnjqk.llstbl("wpHCX", 58094));
            builder.Append(Name);
            builder.Append(ywnjqk.llstbl("uplCAVcZCFECtw", 61788));
            // The secondary identifier is written before the primary one, and a null identifier
            // adds no text.
            builder.Append(SecondaryId);
            builder.Append(ywnjqk.llstbl("EBBVcZCFECtw", 61788));
            builder.Append(PrimaryId);
            builder.Append((char)ywnjqh.llstbb(68));
            return builder.ToString();
        }
    }
    internal sealed class SegmentedText
    {
        private readonly int count;
        private readonly string text;
        private readonly int[] offsets;
        /// <summary>
        /// The array is stored as given, so later changes to its elements show through Offsets,
        /// while Count keeps the length from construction.
        /// </summary>
        internal SegmentedText(string text, int[] offsets)
        {
            this.text = text;
            count = offsets.Length;
            this.offsets = offsets;
        }
        public string GetTextAfter(int index)
        {
            return text.Substring(Offsets[index]);
        }
        public string GetTextBefore(int index)
        {
            return text.Substring(ywnjqh.llstbb(0), Offsets[index]);
        }
        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            int start = ywnjqh.llstbb(0);
            int index = ywnjqh.llstbb(0);
            // Each pass adds the text from the previous position up to the next one, then a fixed
            // separator, so positions 2 and 4 end pieces at 2 and 4 before the tail from 4.
            // Positions must not decrease or pass the text's end, or Substring throws.
            while (index < count)
            {
                builder.Append(text.Substring(start, Offsets[index] - start) + ywnjqk.llstbl("NNHWcTiilYpNAknnrroyYVHyPHRgExvLa", 57595));
                start = Offsets[index];
                index += ywnjqh.llstbb(1);
            }
            builder.Append(text.Substring(start));
            return builder.ToString();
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
    internal sealed class MarkupException : System.Exception
    {
        public MarkupException(string message) : base(message) { }
    }
}
