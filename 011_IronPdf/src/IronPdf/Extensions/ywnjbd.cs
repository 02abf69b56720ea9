/*
 * Checks a stream's header and, if it is accepted, builds an image object over the stream's bytes.
 * vejwdg moves the reader to the start and calls ReadFileHeader to get the data offset. It then
 * wraps the reader's ndhsof buffer and ndhsog value in a ywnjbg and builds a ywnjbe around it. The
 * image is returned only when the inherited vejwdf accepts it with that offset. A failed header
 * check, a rejection or any exception gives null.
 */
#pragma warning disable
using System;
namespace IronPdf.Extensions {
    internal sealed class ywnjbd : ywnjbl, ywnixz {
        /// <summary>
        /// Returns false and leaves dataOffset at its initial value when the first field read does
        /// not equal the expected constant, or when a later size field is smaller than ndhsog.
        /// Otherwise it stores the offset field and moves ndhsoe past the header.
        /// </summary>
        private Boolean ReadFileHeader(ywniya reader, out int dataOffset) {
            dataOffset = ywnjqh.llstbb(0);
            if (reader.comamu(ywnjqh.llstbb(0), ywnjqh.llstbb(1) != 0) != ywnjqh.llstbb(4747)) {
                return ywnjqh.llstbb(0) != 0;
            }
            if ((int) reader.comamt(ywnjqh.llstbb(6), ywnjqh.llstbb(0) != 0) < reader.ndhsog) {
                return ywnjqh.llstbb(0) != 0;
            }
            dataOffset = (Int32) reader.comamt(ywnjqh.llstbb(17), ywnjqh.llstbb(0) != 0);
            reader.ndhsoe += ywnjqh.llstbb(75);
            return ywnjqh.llstbb(1) != 0;
        }
        public ywniyb vejwdg(ywniya input, ywniph options) {
            try {
                // The read position starts from the beginning, so ReadFileHeader's final advance
                // of ndhsoe is counted from zero.
                input.ndhsoe = ywnjqh.llstbb(0);
                int dataOffset;
                if (!ReadFileHeader(input, out dataOffset)) {
                    return null;
                }
                var source = new ywnjbg(input.ndhsof, input.ndhsog);
                ywniyb image = new ywnjbe(this, source, options);
                if (vejwdf(input, image, dataOffset)) {
                    return image;
                }
            } catch (Exception) {
            }
            return null;
        }
    }
}
