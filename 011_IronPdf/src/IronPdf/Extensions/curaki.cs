using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represent the DocVariable Field
    /// </summary>
    internal abstract class curaki : curafa, curaht, curafw
    {
        #region Fields

        private static readonly byte[] lockFieldContent;

        private static readonly byte[] fieldStartContent;

        private static readonly byte[] resultFormatContent;

        private static readonly byte[] showDependentContent;

        private static readonly byte[] fieldCharEndContent;

        private static readonly byte[] checkBoxStateContent;

        private static readonly byte[] fieldCharContent;

        private static readonly byte[] docVariableEndContent;

        /// <summary>The begin content</summary>
        public static readonly byte[] gbxilr;

        /// <summary>The begin content</summary>
        public static readonly byte[] gbxils;

        /// <summary>The separate content</summary>
        public static readonly byte[] gbxilt;

        /// <summary>The end content</summary>
        public static readonly byte[] gbxilu;

        private bool lockField;

        private bool resultFormat;

        private bool showDependent;

        private bool insertCheckBoxState;

        private bool insertFieldChar;

        private curaip fieldFormat;

        private bool insertCheckBoxField;

        private bool hasChecked;

        protected curako gbximd;
        public const double gbxili = 20d;
        #endregion

        #region Constructors

        protected curaki(curako document)
            : this(document, new curafg())
        {
        }
        
        protected curaki(curako document, curafg format)
            : base(string.Empty, format)
        {
            gbximd = document;
            fieldFormat = new curaip(gbximd, format);
        }
        #endregion

        /// <summary>
        /// Write the start of the FldChar for DocVariableField
        /// </summary>
        /// <param name="writer"></param>
        private void WriteFieldStart(System.IO.Stream writer)
        {
            writer.Write(gbxilu, curcik.emplcv(0), gbxilu.Length);
            writer.Write(fieldStartContent, curcik.emplcv(0), fieldStartContent.Length);
            if (resultFormat) {
                writer.Write(resultFormatContent, curcik.emplcv(0), resultFormatContent.Length);
            }
            if (showDependent) {
                writer.Write(showDependentContent, curcik.emplcv(0), showDependentContent.Length);
            }
            if (insertCheckBoxState) {
                writer.Write(checkBoxStateContent, curcik.emplcv(0), checkBoxStateContent.Length);
            }
            if (insertFieldChar) {
                writer.Write(fieldCharContent, curcik.emplcv(0), fieldCharContent.Length);
            }
        }

        /// <summary>
        /// Write the end of the FldChar for DocVariableField
        /// </summary>
        /// <param name="writer"></param>
        private void WriteFieldEnd(System.IO.Stream writer)
        {
            writer.Write(gbxilr, curcik.emplcv(0), gbxilr.Length);
        }

        /// <summary>
        /// Write the End of fldChar Field.
        /// </summary>
        /// <param name="writer"></param>
        private void WriteFieldCharEnd(System.IO.Stream writer)
        {
            writer.Write(gbxilu, curcik.emplcv(0), gbxilu.Length);
            writer.Write(gbxilt, curcik.emplcv(0), gbxilt.Length);
            writer.Write(fieldCharEndContent, curcik.emplcv(0), fieldCharEndContent.Length);
        }

        /// <summary>
        /// Write the ignored element.
        /// </summary>
        /// <param name="writer"></param>
        private void WriteIgnoredElement(System.IO.Stream writer)
        {
            if (lockField) {
                writer.Write(gbxilt, curcik.emplcv(0), gbxilt.Length);
                writer.Write(lockFieldContent, curcik.emplcv(0), lockFieldContent.Length);
            }
            writer.Write(gbxilr, curcik.emplcv(0), gbxilr.Length);
        }

        /// <summary>
        /// Write the end of DocVariable Tag
        /// </summary>
        /// <param name="writer"></param>
        private void WriteDocVariableEnd(System.IO.Stream writer)
        {
            writer.Write(gbxilu, curcik.emplcv(0), gbxilu.Length);
            writer.Write(docVariableEndContent, curcik.emplcv(0), docVariableEndContent.Length);
            writer.Write(gbxilt, curcik.emplcv(0), gbxilt.Length);
        }

        /// <summary>
        /// Write the variable name in DocVariable.
        /// </summary>
        /// <param name="writer"></param>
        private void WriteVariableName(System.IO.Stream writer)
        {
            writer.Write(gbxilt, curcik.emplcv(0), gbxilt.Length);
            writer.Write(gbxilr, curcik.emplcv(0), gbxilr.Length);
        }

        /// <summary>
        /// Determines whether this instance is equal to.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if the specified field wrapper is equal; otherwise, <c>false</c>.
        /// </returns>
        public override bool rifidp()
        {
            return curcik.emplcv(0) != 0;
        }

        /// <summary>
        /// Gets Lock Field Bool
        /// </summary>
        /// <returns></returns>
        public bool gkddro()
        {
            return lockField;
        }

        /// <summary>
        /// Gets Result Format bool
        /// </summary>
        /// <returns></returns>
        public bool gkddrp()
        {
            return resultFormat;
        }

        /// <summary>
        /// Gets Show Dependent Bool
        /// </summary>
        /// <returns></returns>
        public bool gkddrq()
        {
            return showDependent;
        }

        /// <summary>
        /// Gets Insert Check BoxState Bool
        /// </summary>
        /// <returns></returns>
        public bool gkddrr()
        {
            return insertCheckBoxState;
        }

        /// <summary>
        /// Gets Insert Fldchar Bool
        /// </summary>
        /// <returns></returns>
        public bool gkddrs()
        {
            return insertFieldChar;
        }

        /// <summary>
        /// Gets Insert CheckBoxField
        /// </summary>
        /// <returns></returns>
        public bool gkddrt()
        {
            return insertCheckBoxField;
        }

        /// <summary>
        /// Gets Has Checked
        /// </summary>
        /// <returns></returns>
        public bool gkddru()
        {
            return hasChecked;
        }

        /// <summary>
        /// Sets Lock Field Bool.
        /// </summary>
        /// <param name="value"></param>
        public void gkddrv(bool value)
        {
            lockField = value;
        }

        /// <summary>
        /// Sets Result Format bool
        /// </summary>
        /// <param name="value"></param>
        public void gkddrw(bool value)
        {
            resultFormat = value;
        }

        /// <summary>
        /// Sets show ependent bool
        /// </summary>
        /// <param name="value"></param>
        public void gkddrx(bool value)
        {
            showDependent = value;
        }

        /// <summary>
        /// Sets Insert Checkbox States
        /// </summary>
        /// <param name="value"></param>
        public void gkddry(bool value)
        {
            insertCheckBoxState = value;
        }

        /// <summary>
        /// Sets Insert Fldchar
        /// </summary>
        /// <param name="value"></param>
        public void gkddrz(bool value)
        {
            insertFieldChar = value;
        }

        /// <summary>
        /// Set InsertCheckBoxField
        /// </summary>
        /// <param name="value"></param>
        public void ysfxyn(bool value)
        {
            insertCheckBoxField = value;
        }

        /// <summary>
        /// Sets HasChecked
        /// </summary>
        /// <param name="value"></param>
        public void ysfxyo(bool value)
        {
            hasChecked = value;
        }

        /// <summary>
        /// Set WordDocument
        /// </summary>
        /// <param name="value"></param>
        public void ysfxyp(curako value)
        {
            gbximd = value;
            fieldFormat.ysfxyp(gbximd);
        }

        public override curafg smfyik
        {
            set
            {
                base.smfyik = value;
                fieldFormat = new curaip(gbximd, value);
            }
        }

        /// <summary>Writes the mid content.</summary>
        /// <param name="writer">The writer.</param>
        protected abstract void ynsuwk(Stream writer);

        /// <summary>Parses the mid content.</summary>
        /// <param name="parser">The parser.</param>
        protected abstract void ynsuwl(System.IO.Stream parser);
        #region Statics

        static curaki()
        {
            lockFieldContent = curafd.luifaj(curcin.empldf("", 60049));
            fieldCharEndContent = curafd.luifaj(curcin.empldf("", 62059));
            byte[] beginContent = new byte[curcik.emplcv(1)];
            beginContent[curcik.emplcv(0)] = (byte)curcik.emplcv(49);
            gbxils = beginContent;
            byte[] fieldBeginContent = new byte[curcik.emplcv(1)];
            fieldBeginContent[curcik.emplcv(0)] = (byte)curcik.emplcv(53);
            gbxilr = fieldBeginContent;
            checkBoxStateContent = curafd.luifaj(curcin.empldf("", 61889));
            fieldStartContent = curafd.luifaj(curcin.empldf("", 59918));
            docVariableEndContent = curafd.luifaj(curcin.empldf("", 61106));
            fieldCharContent = curafd.luifaj(curcin.empldf("", 57567));
            resultFormatContent = curafd.luifaj(curcin.empldf("", 61558));
            byte[] separateContent = new byte[curcik.emplcv(1)];
            separateContent[curcik.emplcv(0)] = (byte)curcik.emplcv(36);
            gbxilt = separateContent;
            byte[] endContent = new byte[curcik.emplcv(1)];
            endContent[curcik.emplcv(0)] = (byte)curcik.emplcv(51);
            gbxilu = endContent;
            showDependentContent = curafd.luifaj(curcin.empldf("", 59888));
        }
        #endregion
    }

    /// <summary>
    /// Represents the DOCVARIABLE field.
    /// </summary>
    internal sealed class curakj : curaki
    {
        #region Field static

        /// <summary>
        /// The field byte content
        /// </summary>
        private static readonly byte[] fieldContent = curafd.luifaj(curcin.empldf("", 63289));
        #endregion

        #region Initialization

        public curakj()
            : base(null)
        {
        }
        
        public curakj(curafg format)
            : base(null, format)
        {
        }
        
        public curakj(curako document)
            : base(document)
        {
        }
        
        public curakj(curako document, curafg format)
            : base(document, format)
        {
        }

        #endregion

        #region Write Methods

        /// <summary>
        /// Writes the elements of the DOCVARIABLE field.
        /// </summary>
        /// <param name="writer"><see cref="T:System.IO.Stream" /> where the elements of the field are written.</param>
        protected override void ynsuwk(System.IO.Stream writer)
        {
            writer.Write(fieldContent, curcik.emplcv(0), fieldContent.Length);
        }
        #endregion

        #region Parse Methods

        /// <summary>
        /// Parses the specified <see cref="T:System.IO.Stream" />.
        /// </summary>
        /// <param name="parser"><see cref="T:System.IO.Stream" /> holding the elements of the field.</param>
        protected override void ynsuwl(System.IO.Stream parser)
        {
        }
        #endregion
    }

    /// <summary>
    /// Represent the DocVariable Field 
    /// </summary>
    internal sealed class curakk : curaki
    {
        #region Fields

        /// <summary>
        /// The content
        /// </summary>
        private readonly string content = curcin.empldf("", 61074);

        private const string TableOfContentsCode = "TOC \\\\f \\\\h \\\\u \\\\o \"1-5\" ";
        #endregion

        #region Constructors
      
        /// <summary>
        /// Initialize the DocVariableField using Paragraph class
        /// </summary>
        /// <param name="text"></param>
        public curakk(string text)
            : base(null, new curafg())
        {
            content = text;
        }
        #endregion

        #region Write methods

        /// <summary>
        /// Write the code for inline text DocVariableField.
        /// </summary>
        /// <param name="writer"></param>
        protected override void ynsuwk(System.IO.Stream writer)
        {
            byte[] a = curafd.luifaj(curcin.empldf("", 60890));
            writer.Write(a, curcik.emplcv(0), a.Length);
        }
        #endregion

        #region Parse method

        /// <summary>
        /// Parse the DocVariableField with inline text.
        /// </summary>
        /// <param name="parser"></param>
        protected override void ynsuwl(System.IO.Stream parser)
        {
            gbximd.dcxpkj(parser, content, curcik.emplcv(1) != 0, curcik.emplcv(1) != 0);
        }
        #endregion
    }
}
