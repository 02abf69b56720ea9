/*
 * Wraps an archive entry's stream so that the first call to ysetta asks the shared archive reader
 * for the entry's local header and stores it in xwfsyc before the base class builds the stream;
 * later calls skip that step.
 */
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Stream of an archive entry whose local header is read on first access.
    /// </summary>
    internal sealed class wxfawx : wxfaxf
    {
        private readonly wxfawy archiveReader;

        private readonly wxfaxj entry;

        private bool localHeaderRead;

        internal wxfawx(wxfawy archiveReader, wxfaxj entry, Stream stream)
            : base(entry, stream)
        {
            this.archiveReader = archiveReader;
            this.entry = entry;
        }

        internal override Stream ysetta()
        {
            if (!localHeaderRead)
            {
                ReadLocalHeader();
                localHeaderRead = wxfbbf.ohecwr(1) != 0;
            }

            return base.ysetta();
        }

        internal string ultwuq
        {
            get { return (xwfsyc as wxfaxj).qtytrb; }
        }

        private void ReadLocalHeader()
        {
            // The jjcijk flag is saved and put back because the header returned by lrdsbh replaces
            // xwfsyc and may not carry the value set when the entry was listed.
            var hasData = xwfsyc.jjcijk;
            xwfsyc = archiveReader.lrdsbh(xwfsyb, xwfsyc as wxfaxj);
            xwfsyc.jjcijk = hasData;
        }
    }
}
