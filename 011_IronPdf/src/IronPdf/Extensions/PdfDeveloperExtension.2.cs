/*
 * Stores a prefix, a base version and an extension level, and builds a new PdfDictionary from the
 * base version and level when asked. A shared Default instance is created once from fixed values.
 */
using IronPdf;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal class PdfDeveloperExtension
    {

        /// <summary>
        /// Built once when the type is first used and shared by every caller; the shown code never
        /// reassigns the fields after construction.
        /// </summary>
        public static readonly PdfDeveloperExtension Default = new PdfDeveloperExtension(lmbtld.qaupvi, lmbtmw.lvfptn, lmbyhb.ykscjw(18));

        protected lmbtld baseVersion;
        protected int extensionLevel;
        protected lmbtld prefix;

        public PdfDeveloperExtension(lmbtld prefix, lmbtld baseVersion, int extensionLevel)
        {
            this.prefix = prefix;
            this.baseVersion = baseVersion;
            this.extensionLevel = extensionLevel;
        }

        /// <summary>
        /// Each call returns a new dictionary holding at most two entries, and the prefix is never
        /// written. Because Put drops null values, a null baseVersion leaves out that entry.
        /// </summary>
        public PdfDictionary GetDeveloperExtensions()
        {
            PdfDictionary dictionary = new PdfDictionary();
            dictionary.Put(lmbtld.qaupwp, (lmbtli)this.baseVersion);
            dictionary.Put(lmbtld.qauqca, (lmbtli)(new lmbtlg(this.extensionLevel)));
            return dictionary;
        }

        public lmbtld BaseVersion
        {
            get
            {
                return this.baseVersion;
            }
        }


        public int ExtensionLevel
        {
            get
            {
                return this.extensionLevel;
            }
        }

        public lmbtld Prefix
        {
            get
            {
                return this.prefix;
            }
        }
    }

}
