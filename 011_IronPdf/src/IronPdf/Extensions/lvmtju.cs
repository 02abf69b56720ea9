/*
 * Builds an lvmtep whose docuyo entry is one of two fixed names chosen by the constructor, and
 * whose setters fill docvbt, docuuv, docuhy and docuws. PageNumber and hmuhdc share docuhy, and
 * AttachmentIndex and hmuhdd share docuws, so whichever of a pair is set later replaces the
 * earlier one.
 */
namespace IronPdf.Extensions
{
    internal class lvmtju : lvmtep
    {

        /// <summary>
        /// Always uses the docuws name; a non-null span is attached through hmuhdb under docvbt.
        /// </summary>
        public lvmtju(lvmtju span)
        {
            dfisuc(lvmtfm.docuyo, lvmtfm.docuws);
            if (span != null)
                hmuhdb = span;
        }

        public lvmtju(bool linked)
        {
            if (linked)
            {
                dfisuc(lvmtfm.docuyo, lvmtfm.docukk);
            }
            else
            {
                dfisuc(lvmtfm.docuyo, lvmtfm.docuws);
            }
        }

        public lvmtju hmuhdb
        {
            set
            {
                dfisuc(lvmtfm.docvbt, value);
            }
        }

        public string EmbeddedFileName
        {
            set
            {
                dfisuc(lvmtfm.docuuv, new lvmtgx(value, null));
            }
        }

        public int PageNumber
        {
            set
            {
                dfisuc(lvmtfm.docuhy, new lvmtfp(value));
            }
        }

        public string hmuhdc
        {
            set
            {
                dfisuc(lvmtfm.docuhy, new lvmtgx(value, lvmxri.dykfqh(289086)));
            }
        }

        public int AttachmentIndex
        {
            set
            {
                dfisuc(lvmtfm.docuws, new lvmtfp(value));
            }
        }

        public string hmuhdd
        {
            set
            {
                dfisuc(lvmtfm.docuws, new lvmtgx(value, null));
            }
        }
    }
    
}
