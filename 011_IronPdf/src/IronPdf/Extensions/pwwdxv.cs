/*
 * Turns a source object's byte data and dimension values into one serialized entry that is written
 * to a stream. The constructor checks the source's format code, copies its numeric fields and
 * loads its data into chunked byte arrays through LoadData. The two hfuktq overloads can change
 * the color mode and the wrapping flag afterward, and they must be called before yjsjwx to have
 * any effect. yjsjwx then writes the entry: optional wrapper bytes, key/value pairs chosen by
 * format and by flags from bxbdgo.ynl(), and the data, either raw after its total length or passed
 * through the bxbdqu lookup table.
 */
namespace IronPdf.Extensions {
    using System.IO;
    
    internal class pwwdxv : pwwdvo {
        /// <summary>
        /// Starts as the source's value and can be replaced through hfuktq(int). Only the values 0
        /// to 3 write a marker in yjsjwx, and any other value writes nothing there.
        /// </summary>
        private int colorMode;
        private readonly float pixelHeight;
        private readonly byte[][] dataChunks;
        private readonly int imageFormat;
        private readonly float physicalHeight;
        private readonly float physicalWidth;
        /// <summary>
        /// Off by default and set only through hfuktq(bool). When true, yjsjwx writes pwwdvw.bxbdhi
        /// and a color mode marker first, and pwwdvv.bxbdhf near the end.
        /// </summary>
        private bool wrapped;
        private readonly float pixelWidth;
        private static readonly byte[] FilterKey = pwwdvf.efd(7709, 6);
        private static readonly byte[] LengthKey = pwwdvf.efd(7715, 33);
        private static readonly byte[] TypeKey = pwwdvf.efd(7748, 6);
        private static readonly byte[] SizeKey = pwwdvf.efd(7754, 6);
        private static readonly byte[] FirstFormatName = pwwdvf.efd(7760, 6);
        private static readonly byte[] SecondFormatName = pwwdvf.efd(7766, 6);
        private static readonly byte[] HeightKey = pwwdvf.efd(7772, 7);
        private static readonly byte[] WidthKey = pwwdvf.efd(7779, 8);
        private static readonly byte[] ScaleXKey = pwwdvf.efd(7787, 11);
        private static readonly byte[] ScaleYKey = pwwdvf.efd(7798, 5);
        private static readonly byte[] EntryEnd = pwwdvf.efd(7826, 6);
        private static readonly byte[] ThirdFormatName = pwwdvf.efd(7832, 6);
        public static readonly byte[] bxbdqu = pwwdvf.efd(7852, 1280);
        private const int HeaderLength = 15;

        public pwwdxv(pwwdyg owner, pwwdti source) : base(owner) {
            imageFormat = source.amqstp;
            // Only format code 1 and the four pwweyq.fcnweh codes are accepted. Any other code
            // throws pwwdsu before any field other than imageFormat is set.
            if (imageFormat != 1 && imageFormat != pwweyq.fcnweh(2) && imageFormat != pwweyq.fcnweh(5)
                && imageFormat != pwweyq.fcnweh(6) && imageFormat != pwweyq.fcnweh(34)) {
                throw new pwwdsu(pwweyr.bddbwd(
                    "비덜휖넀넔넹넜넙넟넌넫눍눱눨눞눝눼눲눪눮눗눦눤눳눰뉤눭눸눷눲눱뉐눫눴눴눩눗뉌눫눛눲눶뉏뉂닯닼닰닾답닜닔닪닻닸단닦닧뉼닷닳닰닜눆늩눇닻달닖닗닶닸닶눒늩눇닥닩닡닧닶닰낰널났낱낸냼냯납낤낟낚낏낔낗꿼꿴꿱꿬꿮꿹꾓꿶꿫꿒꿛꿙꿉꾗꿗꿖꿳꿍쀦쀣쀭쀙쀎쀙쀜쀭읢훜혰킵킱킗킫킈키킁킆킉킈켻",
                    61615));
            }

            colorMode = source.amqstj;
            physicalHeight = source.amqsto;
            // LoadData branches on imageFormat, so imageFormat has to be assigned before this
            // call.
            dataChunks = LoadData(source);
            pixelWidth = source.rnicuq;
            physicalWidth = source.amqstp;
            pixelHeight = ((pwwdub) source).gpdvht;
        }

        private byte[][] LoadData(pwwdti source) {
            // This is the number of leading bytes dropped from the data when the format is
            // pwweyq.fcnweh(34).
            var skip = pwweyq.fcnweh(85);
            var dataStream = new pwwdyr();
            byte[][] filterBuffer;
            try {
                // This format reads its data through pwwehp.kfeunr rather than through the
                // source's own fields.
                if (imageFormat == pwweyq.fcnweh(2)) {
                    dataStream.awmixw(pwwehp.kfeunr(source));
                } else {
                    var data = source.amqstj;
                    // In-memory bytes are copied directly. When they are null, the data comes from
                    // the stream that pwwdsj.dcofrr opens.
                    if (data != null) {
                        if (imageFormat == pwweyq.fcnweh(34)) {
                            // Copies everything after the first skip bytes. This assumes the array
                            // holds at least skip bytes.
                            dataStream.Write(data, skip, data.Length - skip);
                        } else dataStream.awmixw(data);
                    } else {
                        Stream rawStream = pwwdsj.dcofrr(source.amqstj);
                        if (imageFormat == pwweyq.fcnweh(34)) {
                            // Reads and discards the skip bytes one at a time, so a stream that
                            // ends early raises IOException instead of producing shortened data.
                            for (int g = 0; g < skip; g++) {
                                if (rawStream.ReadByte() < 0) throw new IOException(pwweyr.bddbwd("", 62572));
                            }
                        }

                        dataStream.awmixw(rawStream);
                        rawStream.Dispose();
                    }
                }

                // The accumulated stream content is returned as the chunk array that every later
                // method reads.
                filterBuffer = dataStream.yoh();
            }
            catch (IOException ex) {
                // Only the message is kept when an IOException is rethrown as pwwdsu.
                throw new pwwdsu(ex.Message);
            }

            return filterBuffer;
        }

        /// <summary>
        /// Adds up the lengths of all chunks, so an empty chunk array gives 0. yjsjwx writes this
        /// value as the data length.
        /// </summary>
        private int GetDataLength() {
            var remaining = 0;
            for (var index = 0; index < dataChunks.Length; index++) {
                var n = remaining + dataChunks[index].Length;
                remaining = n;
            }

            return remaining;
        }

        private void WriteEncodedData(Stream output) {
            var count = 0;
            foreach (var array in dataChunks)
                for (var idx = 0; idx < array.Length; idx++) {
                    // Each data byte is masked first. The masked value then selects a block of
                    // pwweyq.fcnweh(5) bytes, starting at offset num times that size in bxbdqu.
                    var num = array[idx] & pwweyq.fcnweh(27);
                    output.Write(bxbdqu, num * pwweyq.fcnweh(5), pwweyq.fcnweh(5));
                    // After every pwweyq.fcnweh(64) encoded bytes, a separator byte is written and
                    // the counter restarts, which splits the output into lines of equal length.
                    if (++count == pwweyq.fcnweh(64)) {
                        output.WriteByte((byte) pwweyq.fcnweh(16));
                        count = 0;
                    }
                }

            // A final separator ends a partial last line. When the total is an exact multiple of
            // the line length, the separator from the loop already ended it.
            if (count > 0) output.WriteByte((byte) pwweyq.fcnweh(16));
        }

        public void hfuktq(int value) { colorMode = value; }

        public void hfuktq(bool value) { wrapped = value; }

        public override void yjsjwx(Stream output) {
            if (wrapped) {
                output.Write(pwwdvw.bxbdhi, 0, pwwdvw.bxbdhi.Length);
                switch (colorMode) {
                    case 0:
                        output.Write(pwwdwj.lnxkjr, 0, pwwdwj.lnxkjr.Length);
                        break;
                    case 1:
                        output.Write(pwwdwj.lnxkjp, 0, pwwdwj.lnxkjp.Length);
                        break;
                    case 2:
                        output.Write(pwwdwj.lnxkjs, 0, pwwdwj.lnxkjs.Length);
                        break;
                    case 3:
                        output.Write(pwwdwj.lnxkjq, 0, pwwdwj.lnxkjq.Length);
                        break;
                }
            }

            output.Write(bxbdgn, 0, bxbdgn.Length);
            output.Write(TypeKey, 0, TypeKey.Length);
            output.Write(bxbdgn, 0, bxbdgn.Length);
            output.Write(FilterKey, 0, FilterKey.Length);
            // Codes 2 and 3 share one name, and codes 4 and 6 share another. Any code without a
            // label writes no format name.
            switch (imageFormat) {
                case 1:
                    output.Write(FirstFormatName, 0, FirstFormatName.Length);
                    break;
                case 2:
                case 3:
                    output.Write(SecondFormatName, 0, SecondFormatName.Length);
                    break;
                case 4:
                case 6:
                    output.Write(ThirdFormatName, 0, ThirdFormatName.Length);
                    break;
            }

            output.Write(EntryEnd, 0, EntryEnd.Length);
            // The size and scale values are written only when the moqydq flag is set. Each scale
            // is zls(25) times the physical value divided by the pixel value, truncated to int.
            if (bxbdgo.ynl().moqydq()) {
                output.Write(SizeKey, 0, SizeKey.Length);
                // kxhxug is called twice for each value, once for the bytes and once for the
                // length. This relies on both calls returning arrays of the same length.
                output.Write(kxhxug((int) pixelWidth), 0, kxhxug((int) pixelWidth).Length);
                output.Write(kxhxug((int) pixelHeight), 0, kxhxug((int) pixelHeight).Length);
                output.Write(ScaleXKey, 0, ScaleXKey.Length);
                output.Write(kxhxug((int) (pwweyq.zls(25) * physicalWidth / pixelWidth)), 0, kxhxug((int) (pwweyq.zls(25) * physicalWidth / pixelWidth)).Length);
                output.Write(ScaleYKey, 0, ScaleYKey.Length);
                output.Write(kxhxug((int) (pwweyq.zls(25) * physicalHeight / pixelHeight)), 0, kxhxug((int) (pwweyq.zls(25) * physicalHeight / pixelHeight)).Length);
            }

            if (bxbdgo.ynl().moqydm()) {
                output.Write(WidthKey, 0, WidthKey.Length);
                output.Write(kxhxug((int) (physicalWidth * pwweyq.zlt(92))), 0, kxhxug((int) (physicalWidth * pwweyq.zlt(92))).Length);
                output.Write(HeightKey, 0, HeightKey.Length);
                output.Write(kxhxug((int) (physicalHeight * pwweyq.zlt(92))), 0, kxhxug((int) (physicalHeight * pwweyq.zlt(92))).Length);
            } else {
                // Each dimension is written only when pwwdrp.kvxwwg returns true for its pixel and
                // physical pair, or when the format is pwweyq.fcnweh(2).
                if (pwwdrp.kvxwwg(pixelWidth, physicalWidth) || (imageFormat == pwweyq.fcnweh(2))) {
                    output.Write(WidthKey, 0, WidthKey.Length);
                    output.Write(kxhxug((int) (physicalWidth * pwweyq.zls(118))), 0, kxhxug((int) (physicalWidth * pwweyq.zls(118))).Length);
                }

                if (pwwdrp.kvxwwg(pixelHeight, physicalHeight) || (imageFormat == pwweyq.fcnweh(2))) {
                    output.Write(HeightKey, 0, HeightKey.Length);
                    output.Write(kxhxug((int) (physicalHeight * pwweyq.zls(118))), 0, kxhxug((int) (physicalHeight * pwweyq.zls(118))).Length);
                }
            }

            // When the moqydn flag is set, the raw chunks follow the length entry. A pwwdyr output
            // takes the whole chunk array in one call, and any other stream receives the chunks
            // one by one.
            if (bxbdgo.ynl().moqydn()) {
                output.WriteByte((byte) pwweyq.fcnweh(16));
                output.Write(LengthKey, 0, LengthKey.Length);
                output.Write(kxhxug(GetDataLength()), 0, kxhxug(GetDataLength()).Length);
                output.Write(bxbdgm, 0, bxbdgm.Length);
                if (output is pwwdyr) {
                    ((pwwdyr) output).awmixw(dataChunks);
                } else {
                    for (var idx = 0; idx < dataChunks.Length; ++idx) {
                        output.Write(dataChunks[idx], 0, dataChunks[idx].Length);
                    }
                }
            } else {
                // Otherwise the data is written through the lookup-table encoding, which writes no
                // length entry.
                output.Write(bxbdgm, 0, bxbdgm.Length);
                output.WriteByte((byte) pwweyq.fcnweh(16));
                WriteEncodedData(output);
            }

            output.Write(bxbdgk, 0, bxbdgk.Length);
            output.Write(bxbdgk, 0, bxbdgk.Length);
            // Closes the wrapper that was opened at the start. This only happens when wrapped is
            // still true at this point.
            if (wrapped) {
                output.Write(pwwdvv.bxbdhf, 0, pwwdvv.bxbdhf.Length);
            }

            output.WriteByte((byte) pwweyq.fcnweh(16));
        }
    }
}
