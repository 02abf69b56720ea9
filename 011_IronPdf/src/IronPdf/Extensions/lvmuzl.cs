/*
 * Stream-backed volume whose entries are read through lvmuzk, each given this volume's rtyshu
 * stream and its drvayk value as password.
 */
namespace IronPdf.Extensions
{
    using global::System.Collections.Generic;
    using global::System.IO;

    internal class lvmuzl : lvmuxd
    {
        internal lvmuzl(Stream stream, lvmunu options)
            : base(1, stream, options)
        {
        }

        internal override IEnumerable<lvmuxb> xsbigf() => xsbige();

        internal override lvmuxb xsbige(lvmuxy source, lvmuxj header) => new lvmuzk(source, header, this.rtyshu, this.rtyshu.drvayk);
    }
}
