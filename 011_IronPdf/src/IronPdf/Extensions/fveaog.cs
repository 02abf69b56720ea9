/*
 * Treats one caller-supplied stream as a single fvealx source, creating an fveaof for each entry
 * from that stream and the password's jgaoza value.
 */
namespace IronPdf.Extensions
{
    using System.Collections.Generic;
    using System.IO;
    
    internal sealed class fveaog : fvealx
    {
        internal fveaog(
            Stream stream,
            fveabs password) : base(fveack.banbeo, stream, password)
        {
        }

        internal override IEnumerable<fvealv> kcwbdk() =>
            this.kcwbdh();

        internal override fvealv kcwbdj(
            fveamt owner,
            fveamd stream) =>
                new fveaof(owner, stream, this.inpvft, this.inpvfu.jgaoza);
    }
}
