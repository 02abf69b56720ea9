/*
 * Describes one content-stream operator, pairing its name and OpCodeName with an operand count,
 * PostScript name, flags and text, all readonly and set once.
 */
using System;
using PdfSharp.Pdf.Content.Objects;
namespace IronPdf.Extensions
{
    internal sealed class OpCodeDescriptor
    {
        /// <summary>
        /// Stores each argument as given, with no null or range checks.
        /// </summary>
        internal OpCodeDescriptor(string name, OpCodeName opCodeName, int operands, string postscript, ubeoto flags, string description)
        {
            Name = name;
            Postscript = postscript;
            OpCodeName = opCodeName;
            Flags = flags;
            Operands = operands;
            Description = description;
        }
        public readonly string Description;
        public readonly ubeoto Flags;
        public readonly string Name;
        public readonly OpCodeName OpCodeName;
        public readonly int Operands;
        public readonly string Postscript;
    }
}
