/*
 * Writes one field as nested groups of bytes to a Stream. The single-byte marker csgwiw opens each
 * group and csgwit closes it. ynpbao fixes the order: fieldFormat's opening output, the field
 * group with its keyword and any enabled options, an instruction group holding the subclass's
 * sptaxy bytes, a result group holding the subclass's sptaxz bytes, then fieldFormat's closing
 * output. Subclasses supply only those two bodies unless they override ynpbao. The text writer
 * csgwjf and fieldFormat are kept in step by the constructor, ynpban and the skcmoa setter.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal abstract class ofosms : ofoshk, ofoskd, ofosig
    {
        public const double csgwik = 20.0;

        private static readonly byte[] instructionSuffix;

        private static readonly byte[] fieldKeyword;

        private static readonly byte[] fieldOption1;

        private static readonly byte[] fieldOption2;

        private static readonly byte[] instructionKeyword;

        private static readonly byte[] fieldOption3;

        private static readonly byte[] fieldOption4;

        private static readonly byte[] resultKeyword;

        public static readonly byte[] csgwit;

        public static readonly byte[] csgwiu;

        public static readonly byte[] csgwiv;

        public static readonly byte[] csgwiw;

        /// <summary>
        /// Read only by WriteInstructionEnd, where it adds csgwiv and instructionSuffix just before
        /// the instruction group closes.
        /// </summary>
        private bool appendInstructionSuffix;

        /// <summary>
        /// Each of the four option flags adds its own byte array after fieldKeyword. The order is
        /// fixed at 1, 2, 3, 4 no matter when the flags were set.
        /// </summary>
        private bool includeFieldOption1;

        private bool includeFieldOption2;

        private bool includeFieldOption3;

        private bool includeFieldOption4;

        /// <summary>
        /// Built from the current writer and style, and called at the very start and end of ynpbao
        /// to wrap all of the field's bytes.
        /// </summary>
        private ofoskz fieldFormat;

        private bool customFlag1;

        private bool customFlag2;

        /// <summary>
        /// Subclass constructors in this document pass null here, so ofosmu and ofosmv need ynpban
        /// to supply a writer before ynpbao reaches their csgwjf.eqomsp calls.
        /// </summary>
        protected ofosmy csgwjf;

        protected abstract void sptaxy(Stream stream);

        protected abstract void sptaxz(Stream stream);

        protected ofosms(ofosmy textWriter)
            : this(textWriter, new ofoshq())
        {
        }

        /// <summary>
        /// The base receives an empty string along with the style, and fieldFormat is created from
        /// the same writer and style so both start consistent.
        /// </summary>
        protected ofosms(ofosmy textWriter, ofoshq style)
            : base(string.Empty, style)
        {
            csgwjf = textWriter;
            fieldFormat = new ofoskz(csgwjf, style);
        }

        /// <summary>
        /// Opens the outer field group, which stays open through the instruction and result groups
        /// until WriteFieldEnd closes it.
        /// </summary>
        private void WriteFieldStart(Stream stream)
        {
            stream.Write(csgwiw, ofoxdg.ryfcoj(0), csgwiw.Length);
            stream.Write(fieldKeyword, ofoxdg.ryfcoj(0), fieldKeyword.Length);
            if (includeFieldOption1)
            {
                stream.Write(fieldOption1, ofoxdg.ryfcoj(0), fieldOption1.Length);
            }
            if (includeFieldOption2)
            {
                stream.Write(fieldOption2, ofoxdg.ryfcoj(0), fieldOption2.Length);
            }
            if (includeFieldOption3)
            {
                stream.Write(fieldOption3, ofoxdg.ryfcoj(0), fieldOption3.Length);
            }
            if (includeFieldOption4)
            {
                stream.Write(fieldOption4, ofoxdg.ryfcoj(0), fieldOption4.Length);
            }
        }

        private void WriteFieldEnd(Stream stream)
        {
            stream.Write(csgwit, ofoxdg.ryfcoj(0), csgwit.Length);
        }

        private void WriteInstructionStart(Stream stream)
        {
            stream.Write(csgwiw, ofoxdg.ryfcoj(0), csgwiw.Length);
            stream.Write(instructionKeyword, ofoxdg.ryfcoj(0), instructionKeyword.Length);
            stream.Write(csgwiv, ofoxdg.ryfcoj(0), csgwiv.Length);
        }

        /// <summary>
        /// When appendInstructionSuffix is false, only the closing marker is written, so the
        /// instruction group ends right after the sptaxy bytes.
        /// </summary>
        private void WriteInstructionEnd(Stream stream)
        {
            if (appendInstructionSuffix)
            {
                stream.Write(csgwiv, ofoxdg.ryfcoj(0), csgwiv.Length);
                stream.Write(instructionSuffix, ofoxdg.ryfcoj(0), instructionSuffix.Length);
            }
            stream.Write(csgwit, ofoxdg.ryfcoj(0), csgwit.Length);
        }

        private void WriteResultStart(Stream stream)
        {
            stream.Write(csgwiw, ofoxdg.ryfcoj(0), csgwiw.Length);
            stream.Write(resultKeyword, ofoxdg.ryfcoj(0), resultKeyword.Length);
            stream.Write(csgwiv, ofoxdg.ryfcoj(0), csgwiv.Length);
        }

        /// <summary>
        /// Writes csgwiv before closing, matching the csgwiv written after resultKeyword, so the
        /// result body sits between two csgwiv markers.
        /// </summary>
        private void WriteResultEnd(Stream stream)
        {
            stream.Write(csgwiv, ofoxdg.ryfcoj(0), csgwiv.Length);
            stream.Write(csgwit, ofoxdg.ryfcoj(0), csgwit.Length);
        }

        /// <summary>
        /// The result comes from a fixed ofoxdg value and does not depend on any instance state.
        /// </summary>
        public override bool yoclre()
        {
            return ofoxdg.ryfcoj(0) != 0;
        }

        public bool rmxmxo()
        {
            return appendInstructionSuffix;
        }

        public bool rmxmxp()
        {
            return includeFieldOption1;
        }

        public bool rmxmxq()
        {
            return includeFieldOption2;
        }

        public bool rmxmxr()
        {
            return includeFieldOption3;
        }

        public bool rmxmxs()
        {
            return includeFieldOption4;
        }

        public bool rmxmxt()
        {
            return customFlag1;
        }

        public bool rmxmxu()
        {
            return customFlag2;
        }

        public void rmxmxo(bool value)
        {
            appendInstructionSuffix = value;
        }

        public void rmxmxp(bool value)
        {
            includeFieldOption1 = value;
        }

        public void rmxmxq(bool value)
        {
            includeFieldOption2 = value;
        }

        public void rmxmxr(bool value)
        {
            includeFieldOption3 = value;
        }

        public void rmxmxs(bool value)
        {
            includeFieldOption4 = value;
        }

        public void ynpbal(bool value)
        {
            customFlag1 = value;
        }

        public void ynpbam(bool value)
        {
            customFlag2 = value;
        }

        /// <summary>
        /// Updates the existing fieldFormat in place rather than rebuilding it, so the style it
        /// holds is kept.
        /// </summary>
        public void ynpban(ofosmy textWriter)
        {
            csgwjf = textWriter;
            fieldFormat.ynpban(csgwjf);
        }

        /// <summary>
        /// The closing calls mirror the opening ones in reverse. Each group closes before the
        /// enclosing one, and fieldFormat's closing call comes last.
        /// </summary>
        public virtual void ynpbao(Stream stream)
        {
            fieldFormat.vrxvmy(stream);
            WriteFieldStart(stream);
            WriteInstructionStart(stream);
            sptaxy(stream);
            WriteInstructionEnd(stream);
            WriteResultStart(stream);
            sptaxz(stream);
            WriteResultEnd(stream);
            WriteFieldEnd(stream);
            fieldFormat.vrxvmz(stream);
        }

        /// <summary>
        /// Rebuilds fieldFormat from the new style and the current csgwjf, so a style change after
        /// ynpban still keeps the writer.
        /// </summary>
        public override ofoshq skcmoa
        {
            set
            {
                base.skcmoa = value;
                fieldFormat = new ofoskz(csgwjf, value);
            }
        }

        /// <summary>
        /// Keyword arrays come from ofoshn.avdh, and the four single-byte markers are built
        /// directly. Each assignment is independent of the others, so their order does not matter.
        /// </summary>
        static ofosms()
        {
            instructionSuffix = ofoshn.avdh(ofoxdf.ryfcoj(279063));
            fieldOption3 = ofoshn.avdh(ofoxdf.ryfcoj(279151));
            csgwit = new byte[ofoxdg.ryfcoj(1)];
            csgwit[ofoxdg.ryfcoj(0)] = (byte)ofoxdg.ryfcoj(69);
            resultKeyword = ofoshn.avdh(ofoxdf.ryfcoj(279142));
            fieldOption1 = ofoshn.avdh(ofoxdf.ryfcoj(279165));
            fieldOption4 = ofoshn.avdh(ofoxdf.ryfcoj(279155));
            fieldOption2 = ofoshn.avdh(ofoxdf.ryfcoj(279114));
            instructionKeyword = ofoshn.avdh(ofoxdf.ryfcoj(279105));
            fieldKeyword = ofoshn.avdh(ofoxdf.ryfcoj(279126));
            csgwiw = new byte[ofoxdg.ryfcoj(1)];
            csgwiw[ofoxdg.ryfcoj(0)] = (byte)ofoxdg.ryfcoj(67);
            csgwiu = new byte[ofoxdg.ryfcoj(1)];
            csgwiu[ofoxdg.ryfcoj(0)] = (byte)ofoxdg.ryfcoj(66);
            csgwiv = new byte[ofoxdg.ryfcoj(1)];
            csgwiv[ofoxdg.ryfcoj(0)] = (byte)ofoxdg.ryfcoj(36);
        }
    }
}
