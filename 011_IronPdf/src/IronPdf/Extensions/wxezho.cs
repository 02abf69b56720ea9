/*
 * Pairs a value with an object number and generation and writes them to a stream as one numbered
 * object. Construction records the number and generation in the writer's registry when there is
 * one. dyrajx then writes the number, a space, the generation, the ndxamt bytes, the value's own
 * bytes and the ndxamr bytes.
 */
using System.IO;
using IronPdf;

namespace IronPdf.Extensions
{
    internal sealed class wxezho
    {
        internal static readonly byte[] ndxamr;
        internal static readonly int ndxams;
        internal static readonly byte[] ndxamt;
        protected int generation;
        protected int objectNumber;
        internal wxezia ndxamw;
        internal wxezjo ndxamx;
        static wxezho()
        {
            ndxamr = wxeyxy.qutsue("");
            ndxamt = wxeyxy.qutsue("");
            // Sum of the two marker lengths, which is the fixed byte count dyrajx adds around the
            // number, generation and value.
            ndxams = ndxamt.Length + ndxamr.Length;
        }
        /// <summary>
        /// The generation defaults to 0.
        /// </summary>
        internal wxezho(int number, wxezia value, wxezjo writer) : this(number, 0, value, writer)
        {
        }
        internal wxezho(wxezhp reference, wxezia value, wxezjo writer) : this(reference.alyiei, reference.alyieh, value, writer)
        {
        }
        internal wxezho(int number, int generationNumber, wxezia value, wxezjo writer)
        {
            wxezhc registry = default(wxezhc);
            ndxamx = writer;
            generation = generationNumber;
            ndxamw = value;
            objectNumber = number;
            // Registration is skipped when the writer is null or has no registry, so an object can
            // still be built without one.
            if (writer != null) registry = writer.blrxwx;
            if (registry != null) registry.wligsm(number, generationNumber);
        }
        internal void dyrajx(Stream output)
        {
            byte[] digits = wxeyxy.qutsue(this.objectNumber.ToString());
            output.Write(digits, 0, digits.Length);
            // Byte 32 is the ASCII space between the object number and the generation.
            output.WriteByte(32);
            digits = wxeyxy.qutsue(generation.ToString());
            output.Write(digits, 0, digits.Length);
            output.Write(ndxamt, 0, ndxamt.Length);
            ndxamw.ygtyqb(ndxamx, output);
            output.Write(ndxamr, 0, ndxamr.Length);
        }
        public wxezhp ehhqjr
        {
            get
            {
                // Builds a reference from the value's myivhz type and this object's number and
                // generation, the same pair the reference-taking constructor reads back.
                return new wxezhp(this.ndxamw.myivhz, objectNumber, generation);
            }
        }
    }
}
