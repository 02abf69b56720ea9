/*
 * Holds one PdfSharp content-stream operation as a read-only record of its key, opcode, position,
 * text value, owner and tag.
 */
using PdfSharp.Pdf.Content.Objects;

namespace IronPdf.Extensions
{
    internal sealed class ContentOperation
    {
        public readonly string Tag;
        public readonly nexapg Owner;
        public readonly string Key;
        public readonly OpCodeName OpCode;
        public readonly int Position;
        public readonly string Value;

        /// <summary>
        /// Copies the arguments as given, with no checks for null or range, so every field keeps
        /// whatever the caller passed.
        /// </summary>
        internal ContentOperation(string key, OpCodeName opCode, int position, string value, nexapg owner, string tag)
        {
            Key = key;
            OpCode = opCode;
            Position = position;
            Value = value;
            Owner = owner;
            Tag = tag;
        }
    }
}
