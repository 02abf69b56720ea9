/*
 * Turns one image's bytes into a serialized object. The constructor accepts only five kind values
 * and gathers the image data into chunks. ywacxk then writes an optional wrapping prefix, keyed
 * header entries, the kind name, integer width and height, size and scale entries chosen by
 * settings from qinxdg.avkh(), and finally the data. The data goes out either as raw chunks with a
 * length entry or as two characters per byte taken from the qinxnm table. Both sdlfii overloads
 * only change how later ywacxk calls write.
 */
using System.IO;

namespace IronPdf.Extensions {
    /// <summary>
    /// Holds one image's data, pixel dimensions and extents; the marker arrays it writes around the
    /// data come from ggafab.
    /// </summary>
    internal class ggafci : ggafab {
        private static readonly byte[] kindKey = ggaexi.avfh(ggakdc.aibjvo(314048));

        private static readonly byte[] lengthKey = ggaexi.avfh(ggakdc.aibjvo(314003));

        private static readonly byte[] headerEntry = ggaexi.avfh(ggakdc.aibjvo(314222));

        private static readonly byte[] heightKey = ggaexi.avfh(ggakdc.aibjvo(313998));

        private static readonly byte[] firstKindName = ggaexi.avfh(ggakdc.aibjvo(314036));

        private static readonly byte[] secondKindName = ggaexi.avfh(ggakdc.aibjvo(313988));

        private static readonly byte[] verticalScaleKey = ggaexi.avfh(ggakdc.aibjvo(314025));

        private static readonly byte[] horizontalScaleKey = ggaexi.avfh(ggakdc.aibjvo(314211));

        private static readonly byte[] horizontalSizeKey = ggaexi.avfh(ggakdc.aibjvo(314068));

        private static readonly byte[] verticalSizeKey = ggaexi.avfh(ggakdc.aibjvo(314019));

        private static readonly byte[] widthKey = ggaexi.avfh(ggakdc.aibjvo(314078));

        private static readonly byte[] thirdKindName = ggaexi.avfh(ggakdc.aibjvo(314015));

        /// <summary>
        /// Two bytes per byte value, filled once in the static constructor; WriteHex copies the
        /// pair at offset value times two.
        /// </summary>
        public static readonly byte[] qinxnm;

        /// <summary>
        /// Picks which of four ggafaw prefixes follows the wrap opener; any value outside 0 to 3
        /// writes no prefix.
        /// </summary>
        private int prefixKind;

        private readonly float height;

        /// <summary>
        /// Image data as returned by ggafde.avld() in ReadChunks; it is fixed after construction.
        /// </summary>
        private readonly byte[][] chunks;

        private readonly int imageKind;

        private readonly float verticalExtent;

        private readonly float horizontalExtent;

        /// <summary>
        /// When set, ywacxk encloses the output between ggafaj.qinxea plus a prefix and
        /// ggafai.qinxdx.
        /// </summary>
        private bool wrapped;

        private readonly float width;

        /// <summary>
        /// Fills the table so that the entry for value a*N+b, with N the loop bound, holds the
        /// character for a first and the character for b second. The character advances by one per
        /// outer step and jumps once to a second run when it reaches a set value.
        /// </summary>
        static ggafci() {
            qinxnm = new byte[ggakdd.aibjvo(171)];
            char digit = (char)ggakdd.aibjvo(101);
            for (int high = 0; high < ggakdd.aibjvo(35); high++) {
                for (int low = 0; low < ggakdd.aibjvo(35); low++) {
                    byte value = (byte)digit;
                    qinxnm[(low * ggakdd.aibjvo(35) + high) * ggakdd.aibjvo(2) + 1] = value;
                    qinxnm[(high * ggakdd.aibjvo(35) + low) * ggakdd.aibjvo(2)] = value;
                }
                digit = (char)(ushort)(digit + 1);
                if (digit == ggakdd.aibjvo(65)) {
                    digit = (char)ggakdd.aibjvo(144);
                }
            }
        }

        public ggafci(ggafct owner, ggaexv image) : base(owner) {
            imageKind = image.ylnwbx;
            // Throws ggaexh before any data is read, so a built instance always has one of the
            // five kinds that ReadChunks and ywacxk branch on.
            if (imageKind != ggakdd.aibjvo(13) && imageKind != ggakdd.aibjvo(1) && imageKind != ggakdd.aibjvo(32) && imageKind != ggakdd.aibjvo(2) && imageKind != ggakdd.aibjvo(3)) {
                throw new ggaexh(ggakdc.aibjvo(314229));
            }
            prefixKind = image.ylnwbr;
            // Must follow the assignment of imageKind, because ReadChunks branches on it.
            chunks = ReadChunks(image);
            horizontalExtent = image.ylnwbx;
            height = ((ggaeyo)image).caveid;
            width = image.wfkdts;
            verticalExtent = image.ylnwbw;
        }

        /// <summary>
        /// Collects the image bytes into a ggafde buffer. One kind is read from ggafmc.fvbtnj, and
        /// the others from the in-memory array or, when that is null, from a stream. For one kind,
        /// a fixed number of leading bytes is dropped in both paths. IO failures are rethrown as
        /// ggaexh with the same message.
        /// </summary>
        private byte[][] ReadChunks(ggaexv image) {
            int skip = ggakdd.aibjvo(83);
            ggafde buffer = new ggafde();
            try {
                if (imageKind == ggakdd.aibjvo(13)) {
                    buffer.rpytxt(ggafmc.fvbtnj(image));
                } else {
                    byte[] data = image.ylnwbr;
                    if (data != null) {
                        if (imageKind == ggakdd.aibjvo(32)) {
                            // Keeps everything after the skipped prefix; a 100-byte array keeps
                            // 100 minus skip bytes.
                            buffer.Write(data, skip, data.Length - skip);
                        } else {
                            buffer.rpytxt(data);
                        }
                    } else {
                        Stream stream = ggaeww.xetuce(image.ylnwbr);
                        if (imageKind == ggakdd.aibjvo(32)) {
                            // Discards the leading bytes one at a time; a stream that ends early
                            // throws, and the catch below turns this into ggaexh.
                            for (int index = 0; index < skip; index++) {
                                if (stream.ReadByte() < 0) {
                                    throw new IOException(ggakdc.aibjvo(314125));
                                }
                            }
                        }
                        buffer.rpytxt(stream);
                        stream.Dispose();
                    }
                }
                return buffer.avld();
            } catch (IOException ex) {
                throw new ggaexh(ex.Message);
            }
        }

        /// <summary>
        /// Sums the chunk lengths, so chunks of 4 and 6 bytes give 10. Used as the length entry in
        /// the raw-data branch.
        /// </summary>
        private int GetTotalLength() {
            int result = 0;
            for (int index = 0; index < chunks.Length; index++) {
                result += chunks[index].Length;
            }
            return result;
        }

        /// <summary>
        /// Masks each byte and writes its character pair. It emits a break byte after every fixed
        /// count of bytes, counting across chunk boundaries. A final break is added only for a
        /// partial last line, so empty data writes nothing.
        /// </summary>
        private void WriteHex(Stream output) {
            int column = 0;
            for (int chunk = 0; chunk < chunks.Length; chunk++) {
                byte[] data = chunks[chunk];
                for (int index = 0; index < data.Length; index++) {
                    output.Write(qinxnm, (data[index] & ggakdd.aibjvo(25)) * ggakdd.aibjvo(2), ggakdd.aibjvo(2));
                    column++;
                    if (column == ggakdd.aibjvo(61)) {
                        output.WriteByte((byte)ggakdd.aibjvo(14));
                        column = 0;
                    }
                }
            }
            if (column > 0) {
                output.WriteByte((byte)ggakdd.aibjvo(14));
            }
        }

        /// <summary>
        /// Replaces the prefix choice taken from the image.
        /// </summary>
        public void sdlfii(int kind) {
            prefixKind = kind;
        }

        public void sdlfii(bool enabled) {
            wrapped = enabled;
        }

        /// <summary>
        /// The order is fixed: wrap opener, header entries, dimensions, optional size and scale
        /// entries, data, two closing markers, wrap closer and a final byte.
        /// </summary>
        public override void ywacxk(Stream output) {
            byte[] buffer;
            if (wrapped) {
                output.Write(ggafaj.qinxea, 0, ggafaj.qinxea.Length);
                switch (prefixKind) {
                case 0:
                    output.Write(ggafaw.trbekw, 0, ggafaw.trbekw.Length);
                    break;
                case 1:
                    output.Write(ggafaw.trbeku, 0, ggafaw.trbeku.Length);
                    break;
                case 2:
                    output.Write(ggafaw.trbekx, 0, ggafaw.trbekx.Length);
                    break;
                case 3:
                    output.Write(ggafaw.trbekv, 0, ggafaw.trbekv.Length);
                    break;
                }
            }
            output.Write(ggafab.qinxdf, 0, ggafab.qinxdf.Length);
            output.Write(headerEntry, 0, headerEntry.Length);
            output.Write(ggafab.qinxdf, 0, ggafab.qinxdf.Length);
            output.Write(kindKey, 0, kindKey.Length);
            // The kind offset picks the name: 0 gives the first name, 1 and 2 the second, and 3
            // and 5 the third. Any other offset writes only kindKey with no name after it.
            switch (imageKind - ggakdd.aibjvo(1)) {
            case 0:
                output.Write(firstKindName, 0, firstKindName.Length);
                break;
            case 1:
            case 2:
                output.Write(secondKindName, 0, secondKindName.Length);
                break;
            case 3:
            case 5:
                output.Write(thirdKindName, 0, thirdKindName.Length);
                break;
            }
            output.Write(widthKey, 0, widthKey.Length);
            // The cast truncates dimensions toward zero before qesavc formats them.
            buffer = qesavc((int)width);
            output.Write(buffer, 0, buffer.Length);
            output.Write(heightKey, 0, heightKey.Length);
            buffer = qesavc((int)height);
            output.Write(buffer, 0, buffer.Length);
            if (qinxdg.avkh().jhjooc()) {
                output.Write(horizontalSizeKey, 0, horizontalSizeKey.Length);
                // Constant times extent over pixel width; with extent 200 and width 100 this is
                // (int)(2 × constant).
                buffer = qesavc((int)(ggakdd.ayeq(25) * horizontalExtent / width));
                output.Write(buffer, 0, buffer.Length);
                output.Write(verticalSizeKey, 0, verticalSizeKey.Length);
                buffer = qesavc((int)(ggakdd.ayeq(25) * verticalExtent / height));
                output.Write(buffer, 0, buffer.Length);
            }
            // Under this setting, both scale entries use a constant factor. Otherwise each axis is
            // written only when ggaewc.cojups holds for its dimension and extent, or when the kind
            // is the one read through ggafmc.
            if (qinxdg.avkh().jhjony()) {
                output.Write(horizontalScaleKey, 0, horizontalScaleKey.Length);
                buffer = qesavc((int)(horizontalExtent * ggakdd.ayer(91)));
                output.Write(buffer, 0, buffer.Length);
                output.Write(verticalScaleKey, 0, verticalScaleKey.Length);
                buffer = qesavc((int)(verticalExtent * ggakdd.ayer(91)));
                output.Write(buffer, 0, buffer.Length);
            } else {
                if (ggaewc.cojups(width, horizontalExtent) || imageKind == ggakdd.aibjvo(13)) {
                    output.Write(horizontalScaleKey, 0, horizontalScaleKey.Length);
                    buffer = qesavc((int)(horizontalExtent * ggakdd.ayeq(118)));
                    output.Write(buffer, 0, buffer.Length);
                }
                if (ggaewc.cojups(height, verticalExtent) || imageKind == ggakdd.aibjvo(13)) {
                    output.Write(verticalScaleKey, 0, verticalScaleKey.Length);
                    buffer = qesavc((int)(verticalExtent * ggakdd.ayeq(118)));
                    output.Write(buffer, 0, buffer.Length);
                }
            }
            // The raw branch writes the summed length, then the unchanged chunks, in bulk when the
            // output is itself a ggafde.
            if (qinxdg.avkh().jhjonz()) {
                output.WriteByte((byte)ggakdd.aibjvo(14));
                output.Write(lengthKey, 0, lengthKey.Length);
                buffer = qesavc(GetTotalLength());
                output.Write(buffer, 0, buffer.Length);
                output.Write(ggafab.qinxde, 0, ggafab.qinxde.Length);
                if (output is ggafde) {
                    ((ggafde)output).rpytxt(chunks);
                } else {
                    for (int index = 0; index < chunks.Length; index++) {
                        output.Write(chunks[index], 0, chunks[index].Length);
                    }
                }
            } else {
                // The text branch writes no length entry; WriteHex supplies the data together with
                // its own breaks.
                output.Write(ggafab.qinxde, 0, ggafab.qinxde.Length);
                output.WriteByte((byte)ggakdd.aibjvo(14));
                WriteHex(output);
            }
            output.Write(ggafab.qinxdc, 0, ggafab.qinxdc.Length);
            output.Write(ggafab.qinxdc, 0, ggafab.qinxdc.Length);
            // The closer is written only when the opener was, so the wrapper stays balanced.
            if (wrapped) {
                output.Write(ggafai.qinxdx, 0, ggafai.qinxdx.Length);
            }
            output.WriteByte((byte)ggakdd.aibjvo(14));
        }
    }
}
