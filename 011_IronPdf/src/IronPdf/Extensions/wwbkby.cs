/*
 * Builds one stream object from a source and writes it out: the constructor accepts only five kind
 * values, copies the sizes and targets, and reads the source's bytes into a chunk array once. The
 * ytfqff method then writes a fixed series of tokens, the kind token, numeric fields formatted by
 * koplpk, optional ratio and scale entries chosen by global flags from tswxfq.avgz(), and finally
 * the data. The data is written either raw, after a length entry, or as two table bytes per input
 * byte from the shared tswxpw table. The two iugqbv setters change the optional wrapping and the
 * prefix choice, so they must be called before ytfqff to affect its output.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal class wwbkby : wwbjzr
    {
        private const int ReservedValue = 15;
        private static readonly byte[] keyToken;
        private static readonly byte[] lengthToken;
        private static readonly byte[] nameToken;
        private static readonly byte[] separatorToken;
        private static readonly byte[] firstKindToken;
        private static readonly byte[] secondKindToken;
        private static readonly byte[] horizontalScaleToken;
        private static readonly byte[] verticalScaleToken;
        private static readonly byte[] ratioStartToken;
        private static readonly byte[] ratioSeparatorToken;
        private static readonly byte[] kindTerminatorToken;
        private static readonly byte[] thirdKindToken;
        /// <summary>
        /// Lookup table of two-byte entries, built once by the static constructor and used by
        /// WriteEncoded to turn each data byte into two output bytes.
        /// </summary>
        public static readonly byte[] tswxpw;
        /// <summary>
        /// Selects which wwbkam prefix ytfqff writes when wrapped is set; only 0 to 3 write one.
        /// </summary>
        private int tswxkq;
        private readonly float horizontalBase;
        /// <summary>
        /// Source data read once in the constructor; both GetTotalLength and ytfqff read it, and
        /// nothing changes it afterwards.
        /// </summary>
        private readonly byte[][] chunks;
        private readonly int kind;
        private readonly float horizontalTarget;
        private readonly float verticalTarget;
        /// <summary>
        /// When true, ytfqff puts a prefix before the object and wwbjzy.tswxgh after it.
        /// </summary>
        private bool wrapped;
        private readonly float verticalBase;

        static wwbkby()
        {
            keyToken = wwbjwy.avcj(wwbpcs.dulxbi(314392));
            lengthToken = wwbjwy.avcj(wwbpcs.dulxbi(314550));
            nameToken = wwbjwy.avcj(wwbpcs.dulxbi(314390));
            separatorToken = wwbjwy.avcj(wwbpcs.dulxbi(314612));
            firstKindToken = wwbjwy.avcj(wwbpcs.dulxbi(314594));
            secondKindToken = wwbjwy.avcj(wwbpcs.dulxbi(314603));
            horizontalScaleToken = wwbjwy.avcj(wwbpcs.dulxbi(314610));
            verticalScaleToken = wwbjwy.avcj(wwbpcs.dulxbi(314564));
            ratioStartToken = wwbjwy.avcj(wwbpcs.dulxbi(314535));
            ratioSeparatorToken = wwbjwy.avcj(wwbpcs.dulxbi(314590));
            kindTerminatorToken = wwbjwy.avcj(wwbpcs.dulxbi(314552));
            thirdKindToken = wwbjwy.avcj(wwbpcs.dulxbi(314579));
            // Entry (r, c) sits at index (r * width + c) * 2: its first byte is the symbol of row
            // r and its second byte is the symbol of row c, so both loops fill the table from one
            // running symbol.
            tswxpw = new byte[wwbpct.dulxbi(171)];
            char symbol = (char)wwbpct.dulxbi(101);
            for (int row = wwbpct.dulxbi(0); row < wwbpct.dulxbi(35); row += wwbpct.dulxbi(1))
            {
                for (int column = wwbpct.dulxbi(0); column < wwbpct.dulxbi(35); column += wwbpct.dulxbi(1))
                {
                    // For each pair, this fills the second byte of entry (column, row) and the
                    // first byte of entry (row, column) with the current row's symbol.
                    tswxpw[(column * wwbpct.dulxbi(35) + row) * wwbpct.dulxbi(2) + wwbpct.dulxbi(1)] = (byte)symbol;
                    tswxpw[(row * wwbpct.dulxbi(35) + column) * wwbpct.dulxbi(2)] = (byte)symbol;
                }
                // The symbol moves up by one for each row, and it jumps to a second value when it
                // reaches a set one, so the symbols form two consecutive runs.
                symbol = (char)(symbol + wwbpct.dulxbi(1));
                if (symbol == wwbpct.dulxbi(66))
                    symbol = (char)wwbpct.dulxbi(144);
            }
        }

        /// <summary>
        /// The source must also be a wwbjye, because the horizontal base is read through a cast,
        /// and any other type makes the cast throw.
        /// </summary>
        public wwbkby(wwbkcj owner, wwbjxl source) : base(owner)
        {
            kind = source.etukmz;
            // Any kind outside the five accepted values stops construction with wwbjwx before any
            // data is read.
            if (kind != wwbpct.dulxbi(1)
                && kind != wwbpct.dulxbi(32)
                && kind != wwbpct.dulxbi(3)
                && kind != wwbpct.dulxbi(13)
                && kind != wwbpct.dulxbi(2))
                throw new wwbjwx(wwbpcs.dulxbi(314509));
            tswxkq = source.etukmt;
            this.horizontalBase = ((wwbjye)source).gwdliv;
            // Runs after kind has been set, because ReadChunks chooses its read path from kind.
            this.chunks = this.ReadChunks(source);
            this.horizontalTarget = source.etukmy;
            this.verticalBase = source.qgwncw;
            this.verticalTarget = source.etukmz;
        }

        /// <summary>
        /// The kind chooses the path. Kind dulxbi(13) reads through wwbkls.ornvqr. Otherwise an
        /// existing byte array is copied, or the bytes are pulled from the stream that
        /// wwbjwm.njkxoc returns. For kind dulxbi(32) the first skipLength bytes are dropped on
        /// both the array path and the stream path.
        /// </summary>
        private byte[][] ReadChunks(wwbjxl source)
        {
            int skipLength = wwbpct.dulxbi(84);
            wwbkcu buffer = new wwbkcu();
            try
            {
                if (kind == wwbpct.dulxbi(13))
                {
                    buffer.mytkgk(wwbkls.ornvqr(source));
                }
                else
                {
                    byte[] data = source.etukmt;
                    if (data != null)
                    {
                        if (kind == wwbpct.dulxbi(32))
                            buffer.Write(data, skipLength, data.Length - skipLength);
                        else
                            buffer.mytkgk(data);
                    }
                    else
                    {
                        Stream s = wwbjwm.njkxoc(source.etukmt);
                        if (kind == wwbpct.dulxbi(32))
                        {
                            // Each skipped byte is read on its own, and the loop throws as soon as
                            // the stream ends before skipLength bytes have been read.
                            for (int index = wwbpct.dulxbi(0); index < skipLength; index += wwbpct.dulxbi(1))
                            {
                                if (s.ReadByte() < wwbpct.dulxbi(0))
                                    throw new IOException(wwbpcs.dulxbi(314693));
                            }
                        }
                        buffer.mytkgk(s);
                        s.Dispose();
                    }
                }
                // The buffer returns its contents as an array of chunks rather than one contiguous
                // array.
                return buffer.avhv();
            }
            catch (IOException ex)
            {
                // Read failures reach callers as wwbjwx carrying only the original message.
                throw new wwbjwx(ex.Message);
            }
        }

        /// <summary>
        /// Sums the chunk lengths, so chunks of 3 and 5 bytes give 8. An empty chunk array gives 0.
        /// </summary>
        private int GetTotalLength()
        {
            int num = wwbpct.dulxbi(0);
            for (int index = wwbpct.dulxbi(0); index < this.chunks.Length; index += wwbpct.dulxbi(1))
                num += this.chunks[index].Length;
            return num;
        }

        /// <summary>
        /// Writes the data in its encoded form. Each byte is masked, the result selects a tswxpw
        /// entry, and both bytes of that entry are written. After every fixed number of entries a
        /// break byte is written. A trailing partial line gets one more break, while data that ends
        /// exactly on a full line gets no extra break.
        /// </summary>
        private void WriteEncoded(Stream output)
        {
            int lineCount = wwbpct.dulxbi(0);
            foreach (byte[] numArray in this.chunks)
            {
                foreach (byte value in numArray)
                {
                    // The mask keeps the offset inside the table, and multiplying by two lands the
                    // offset on the start of an entry.
                    output.Write(tswxpw, (value & wwbpct.dulxbi(25)) * wwbpct.dulxbi(2), wwbpct.dulxbi(2));
                    lineCount += wwbpct.dulxbi(1);
                    if (lineCount == wwbpct.dulxbi(62))
                    {
                        output.WriteByte((byte)wwbpct.dulxbi(14));
                        lineCount = wwbpct.dulxbi(0);
                    }
                }
            }
            if (lineCount <= wwbpct.dulxbi(0))
                return;
            output.WriteByte((byte)wwbpct.dulxbi(14));
        }

        public void iugqbv(int value) => this.tswxkq = value;

        public void iugqbv(bool value) => this.wrapped = value;

        /// <summary>
        /// The write order is: optional prefix, name and key tokens, kind token and terminator, the
        /// vertical and horizontal bases, optional ratio and scale entries, then the data and
        /// closing tokens.
        /// </summary>
        public override void ytfqff(Stream amau)
        {
            if (wrapped)
            {
                amau.Write(wwbjzz.tswxgk, wwbpct.dulxbi(0), wwbjzz.tswxgk.Length);
                // Values of tswxkq outside 0 to 3 write only the shared prefix, with no wkam
                // token.
                switch (tswxkq)
                {
                    case 0:
                        amau.Write(wwbkam.hlifzs, wwbpct.dulxbi(0), wwbkam.hlifzs.Length);
                        break;
                    case 1:
                        amau.Write(wwbkam.hlifzq, wwbpct.dulxbi(0), wwbkam.hlifzq.Length);
                        break;
                    case 2:
                        amau.Write(wwbkam.hlifzt, wwbpct.dulxbi(0), wwbkam.hlifzt.Length);
                        break;
                    case 3:
                        amau.Write(wwbkam.hlifzr, wwbpct.dulxbi(0), wwbkam.hlifzr.Length);
                        break;
                }
            }
            amau.Write(wwbjzr.tswxfp, wwbpct.dulxbi(0), wwbjzr.tswxfp.Length);
            amau.Write(nameToken, wwbpct.dulxbi(0), nameToken.Length);
            amau.Write(wwbjzr.tswxfp, wwbpct.dulxbi(0), wwbjzr.tswxfp.Length);
            amau.Write(keyToken, wwbpct.dulxbi(0), keyToken.Length);
            // The switch uses kind minus dulxbi(1). Offsets 1 and 2 share one token, and offsets 3
            // and 5 share another. Any other offset writes no kind token, but the terminator is
            // still written.
            switch (kind - wwbpct.dulxbi(1))
            {
                case 0:
                    amau.Write(firstKindToken, wwbpct.dulxbi(0), firstKindToken.Length);
                    break;
                case 1:
                case 2:
                    amau.Write(secondKindToken, wwbpct.dulxbi(0), secondKindToken.Length);
                    break;
                case 3:
                case 5:
                    amau.Write(thirdKindToken, wwbpct.dulxbi(0), thirdKindToken.Length);
                    break;
            }
            amau.Write(kindTerminatorToken, wwbpct.dulxbi(0), kindTerminatorToken.Length);
            byte[] numArray;
            // The bases are cast to int, which drops any fraction, so 12.9 is written as 12.
            numArray = this.koplpk((int)this.verticalBase);
            amau.Write(numArray, wwbpct.dulxbi(0), numArray.Length);
            amau.Write(separatorToken, wwbpct.dulxbi(0), separatorToken.Length);
            numArray = this.koplpk((int)this.horizontalBase);
            amau.Write(numArray, wwbpct.dulxbi(0), numArray.Length);
            if (tswxfq.avgz().qqxjlk())
            {
                amau.Write(ratioStartToken, wwbpct.dulxbi(0), ratioStartToken.Length);
                // Each ratio is target divided by base, scaled by the constant and truncated. A
                // target equal to its base gives the constant itself, truncated.
                numArray = this.koplpk((int)(wwbpct.aybk(25) * this.verticalTarget / this.verticalBase));
                amau.Write(numArray, wwbpct.dulxbi(0), numArray.Length);
                amau.Write(ratioSeparatorToken, wwbpct.dulxbi(0), ratioSeparatorToken.Length);
                numArray = this.koplpk((int)(wwbpct.aybk(25) * this.horizontalTarget / this.horizontalBase));
                amau.Write(numArray, wwbpct.dulxbi(0), numArray.Length);
            }
            // When this flag is set, both scale entries are always written. Otherwise each scale
            // entry is written only when whoklg reports for its base and target pair, or when the
            // kind is dulxbi(13).
            if (tswxfq.avgz().qqxjlg())
            {
                amau.Write(verticalScaleToken, wwbpct.dulxbi(0), verticalScaleToken.Length);
                numArray = this.koplpk((int)(this.verticalTarget * wwbpct.aybl(91)));
                amau.Write(numArray, wwbpct.dulxbi(0), numArray.Length);
                amau.Write(horizontalScaleToken, wwbpct.dulxbi(0), horizontalScaleToken.Length);
                numArray = this.koplpk((int)(this.horizontalTarget * wwbpct.aybl(91)));
                amau.Write(numArray, wwbpct.dulxbi(0), numArray.Length);
            }
            else
            {
                if (wwbjvs.whoklg(this.verticalBase, this.verticalTarget) || this.kind == wwbpct.dulxbi(13))
                {
                    amau.Write(verticalScaleToken, wwbpct.dulxbi(0), verticalScaleToken.Length);
                    numArray = this.koplpk((int)(this.verticalTarget * wwbpct.aybk(118)));
                    amau.Write(numArray, wwbpct.dulxbi(0), numArray.Length);
                }
                if (wwbjvs.whoklg(this.horizontalBase, this.horizontalTarget) || this.kind == wwbpct.dulxbi(13))
                {
                    amau.Write(horizontalScaleToken, wwbpct.dulxbi(0), horizontalScaleToken.Length);
                    numArray = this.koplpk((int)(this.horizontalTarget * wwbpct.aybk(118)));
                    amau.Write(numArray, wwbpct.dulxbi(0), numArray.Length);
                }
            }
            // In the raw path the length entry holds the unencoded byte count from GetTotalLength,
            // and it is written before tswxfo.
            if (tswxfq.avgz().qqxjlh())
            {
                amau.WriteByte((byte)wwbpct.dulxbi(14));
                amau.Write(lengthToken, wwbpct.dulxbi(0), lengthToken.Length);
                numArray = this.koplpk(this.GetTotalLength());
                amau.Write(numArray, wwbpct.dulxbi(0), numArray.Length);
                amau.Write(wwbjzr.tswxfo, wwbpct.dulxbi(0), wwbjzr.tswxfo.Length);
                // A wwbkcu stream receives the whole chunk array in one mytkgk call, while any
                // other stream receives each chunk in order.
                if (amau is wwbkcu)
                {
                    ((wwbkcu)amau).mytkgk(this.chunks);
                }
                else
                {
                    for (int index = wwbpct.dulxbi(0); index < this.chunks.Length; index += wwbpct.dulxbi(1))
                        amau.Write(this.chunks[index], wwbpct.dulxbi(0), this.chunks[index].Length);
                }
            }
            else
            {
                // The encoded path writes no length entry, and the data is written by WriteEncoded
                // after the break byte.
                amau.Write(wwbjzr.tswxfo, wwbpct.dulxbi(0), wwbjzr.tswxfo.Length);
                amau.WriteByte((byte)wwbpct.dulxbi(14));
                this.WriteEncoded(amau);
            }
            // The closing token is written twice, and the wrapped suffix follows only when the
            // prefix was written.
            amau.Write(wwbjzr.tswxfm, wwbpct.dulxbi(0), wwbjzr.tswxfm.Length);
            amau.Write(wwbjzr.tswxfm, wwbpct.dulxbi(0), wwbjzr.tswxfm.Length);
            if (wrapped)
                amau.Write(wwbjzy.tswxgh, wwbpct.dulxbi(0), wwbjzy.tswxgh.Length);
            amau.WriteByte((byte)wwbpct.dulxbi(14));
        }
    }
}
