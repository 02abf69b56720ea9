using System;
using System.Drawing;

namespace IronPdf.Extensions
{
    /// <summary>Provides a base class for stamps placed on a page by position, rotation and size.</summary>
    internal abstract class StampBase
    {
        /// <summary>Offsets, in grid steps, between any two of the nine positions.</summary>
        private static readonly StampBase.Offset[,] offsetTable;
        private lmbuwa position;
        private lmbuwb rotation;
        private lmbuuu size;
        private string text;
        /// <summary>Provides a hook that runs before the text is changed.</summary>
        /// <param name="value">The new text.</param>
        protected abstract void OnTextChanging(string value);
        /// <summary>Provides the base constructor.</summary>
        /// <param name="text">The stamp text.</param>
        /// <param name="size">The stamp size.</param>
        /// <param name="rotation">The stamp rotation.</param>
        public StampBase(string text, lmbuuu size, lmbuwb rotation)
        {
            // These fields are set directly, so OnTextChanging does not run for the text passed to
            // the constructor.
            this.text = text;
            this.size = size;
            this.rotation = rotation;
        }
        /// <summary>Provides the offset between two positions for a given size.</summary>
        /// <param name="from">The position to start from.</param>
        /// <param name="to">The position to move to.</param>
        /// <param name="size">The size the offset is scaled by.</param>
        public static lmbuuz GetOffset(lmbuwa from, lmbuwa to, lmbuuu size)
        {
            // Identical positions need no lookup and give a zero offset, so the diagonal entries
            // of the table are never read.
            if (from == to)
            {
                return default(lmbuuz);
            }
            // The enum values of both positions index the table directly, so each must stay within
            // its bounds.
            StampBase.Offset offset = offsetTable[(int) from, (int) to];
            // Table entries are grid steps. Each is scaled by the stamp's width for X and by its
            // height for Y, so a larger stamp moves further for the same entry.
            return new lmbuuz((size.sfoutp / lmbyhb.ayca(1)) * offset.X, (size.sfouto / lmbyhb.ayca(1)) * offset.Y);
        }
        /// <summary>Provides the anchor position.</summary>
        public lmbuwa Position { get => position; set => position = value; }
        /// <summary>Provides the rotation.</summary>
        public lmbuwb Rotation { get => rotation; set => rotation = value; }
        /// <summary>Provides the size.</summary>
        public lmbuuu Size { get => size; set => size = value; }
        /// <summary>Provides the text.</summary>
        public string Text
        {
            get => text;
            set
            {
                // The hook runs before the field is assigned. If it throws, the previous text is
                // kept.
                OnTextChanging(value);
                text = value;
            }
        }
        /// <summary>
        /// Fills the offset table for every ordered pair of the nine positions, one block of
        /// entries per starting position.
        /// </summary>
        static StampBase()
        {
            int K(int n) => lmbyhb.ykscjw(n);
            // The table is built in a local and published only at the end, so no reader sees a
            // partly filled table.
            StampBase.Offset[,] table = new StampBase.Offset[K(29), K(29)];
            void Set(int from, int to, int x, int y) => table[from, to] = new StampBase.Offset(x, y);

            // Each entry is the step from the first position to the second. The matching reversed
            // pair holds the opposite move.
            Set(K(0), K(0), K(0), K(0));
            Set(K(0), K(1), K(1), K(0));
            Set(K(0), K(7), K(7), K(0));
            Set(K(0), K(18), K(0), K(1));
            Set(K(0), K(8), K(1), K(1));
            Set(K(0), K(32), K(7), K(1));
            Set(K(0), K(30), K(0), K(7));
            Set(K(0), K(31), K(1), K(7));
            Set(K(0), K(2), K(7), K(7));

            Set(K(1), K(0), -1, K(0));
            Set(K(1), K(1), K(0), K(0));
            Set(K(1), K(7), K(1), K(0));
            Set(K(1), K(18), -1, K(1));
            Set(K(1), K(8), K(0), K(1));
            Set(K(1), K(32), K(1), K(1));
            Set(K(1), K(30), -1, K(7));
            Set(K(1), K(31), K(0), K(7));
            Set(K(1), K(2), K(1), K(7));

            Set(K(7), K(0), K(26), K(0));
            Set(K(7), K(1), -1, K(0));
            Set(K(7), K(7), K(0), K(0));
            Set(K(7), K(18), K(26), K(1));
            Set(K(7), K(8), -1, K(1));
            Set(K(7), K(32), K(0), K(1));
            Set(K(7), K(30), K(26), K(7));
            Set(K(7), K(31), -1, K(7));
            Set(K(7), K(2), K(0), K(7));

            Set(K(18), K(0), K(0), -1);
            Set(K(18), K(1), K(1), -1);
            Set(K(18), K(7), K(7), -1);
            Set(K(18), K(18), K(0), K(0));
            Set(K(18), K(8), K(1), K(0));
            Set(K(18), K(32), K(7), K(0));
            Set(K(18), K(30), K(0), K(1));
            Set(K(18), K(31), K(1), K(1));
            Set(K(18), K(2), K(7), K(1));

            Set(K(8), K(0), -1, -1);
            Set(K(8), K(1), K(0), -1);
            Set(K(8), K(7), K(1), -1);
            Set(K(8), K(18), -1, K(0));
            Set(K(8), K(8), K(0), K(0));
            Set(K(8), K(32), K(1), K(0));
            Set(K(8), K(30), -1, K(1));
            Set(K(8), K(31), K(0), K(1));
            Set(K(8), K(2), K(1), K(1));

            Set(K(32), K(0), K(26), -1);
            Set(K(32), K(1), -1, -1);
            Set(K(32), K(7), K(0), -1);
            Set(K(32), K(18), K(26), K(0));
            Set(K(32), K(8), -1, K(0));
            Set(K(32), K(32), K(0), K(0));
            Set(K(32), K(30), K(26), K(1));
            Set(K(32), K(31), -1, K(1));
            Set(K(32), K(2), K(0), K(1));

            Set(K(30), K(0), K(0), K(26));
            Set(K(30), K(1), K(1), K(26));
            Set(K(30), K(7), K(7), K(26));
            Set(K(30), K(18), K(0), -1);
            Set(K(30), K(8), K(1), -1);
            Set(K(30), K(32), K(7), -1);
            Set(K(30), K(30), K(0), K(0));
            Set(K(30), K(31), K(1), K(0));
            Set(K(30), K(2), K(7), K(0));

            Set(K(31), K(0), -1, K(26));
            Set(K(31), K(1), K(0), K(26));
            Set(K(31), K(7), K(1), K(26));
            Set(K(31), K(18), -1, -1);
            Set(K(31), K(8), K(0), -1);
            Set(K(31), K(32), K(1), -1);
            Set(K(31), K(30), -1, K(0));
            Set(K(31), K(31), K(0), K(0));
            Set(K(31), K(2), K(1), K(0));

            Set(K(2), K(0), K(26), K(26));
            Set(K(2), K(1), -1, K(26));
            Set(K(2), K(7), K(0), K(26));
            Set(K(2), K(18), K(26), -1);
            Set(K(2), K(8), -1, -1);
            Set(K(2), K(32), K(0), -1);
            Set(K(2), K(30), K(26), K(0));
            Set(K(2), K(31), -1, K(0));
            Set(K(2), K(2), K(0), K(0));

            // Assigned last, after every entry is set.
            offsetTable = table;
        }
        /// <summary>
        /// This is an immutable pair, so table entries cannot be changed after the static
        /// constructor finishes.
        /// </summary>
        private struct Offset
        {
            public readonly int X;
            public readonly int Y;
            public Offset(int x, int y)
            {
                X = x;
                Y = y;
            }
        }
    }
    /// <summary>Provides a stamp that draws a generated code image.</summary>
    internal class BarcodeStamp : lmbuwe
    {
        /// <summary>Provides the blank margin drawn around the image.</summary>
        private int margin;
        /// <summary>Provides a no arguement constructor.</summary>
        public BarcodeStamp() : this(string.Empty, string.Empty, lmbyhb.ykscjw(88),
            lmbyhb.ykscjw(88), lmbyhb.ykscjw(0), lmbuuu.sfouto)
        { }
        /// <summary>Provides convenience constructor.</summary>
        public BarcodeStamp(string text, int width) : this(text, string.Empty, width, width, lmbyhb.ykscjw(0),
            lmbuuu.sfouto)
        { }
        /// <summary>Provides convenience constructor.</summary>
        public BarcodeStamp(string text, int width, lmbuuu size) : this(text, string.Empty, width, width,
            lmbyhb.ykscjw(0), size)
        { }
        /// <summary>Provides convenience constructor.</summary>
        public BarcodeStamp(string text, int width, int height) : this(text, string.Empty, width, height,
            lmbyhb.ykscjw(0), lmbuuu.sfouto)
        { }
        /// <summary>Provides convenience constructor.</summary>
        public BarcodeStamp(string text, lmbuwc codeSet, int width, lmbuuu size) : this(text, RepeatCodeChar(codeSet, text.Length),
            width, width, lmbyhb.ykscjw(0), size)
        { }
        /// <summary>Provides convenience constructor.</summary>
        public BarcodeStamp(string text, int width, int height, lmbuuu size) : this(text, string.Empty, width, height,
            lmbyhb.ykscjw(0), size)
        { }
        /// <summary>Provides convenience constructor.</summary>
        public BarcodeStamp(string text, int width, int height, int margin) : this(text, string.Empty, width, height, margin,
            lmbuuu.sfouto)
        { }
        /// <summary>Provides convenience constructor.</summary>
        public BarcodeStamp(string text, lmbuwc codeSet, int width, int height, lmbuuu size) : this(text,
            RepeatCodeChar(codeSet, text.Length), width, height, lmbyhb.ykscjw(0), size)
        { }
        /// <summary>Provides main constructor.</summary>
        /// <param name="text">The text to encode.</param>
        /// <param name="code">The code characters.</param>
        /// <param name="width">The image width.</param>
        /// <param name="height">The image height.</param>
        /// <param name="margin">The blank margin.</param>
        /// <param name="size">The stamp size.</param>
        public BarcodeStamp(string text, string code, int width, int height, int margin, lmbuuu size) : base(text, code, width,
            height, size) => Margin = margin;
        /// <summary>Provides a string of one code character repeated.</summary>
        /// <param name="codeSet">Selects the character.</param>
        /// <param name="length">The number of characters.</param>
        private static string RepeatCodeChar(lmbuwc codeSet, int length)
        {
            // A code set with no matching case yields an empty string instead of a repeated
            // character.
            string code = string.Empty;
            switch (codeSet)
            {
                // One code character is produced per text character, so the result's length equals
                // the length passed in.
                case lmbuwc.nxgjii: code = new string(((char) lmbyhb.ykscjw(144)), length);
                    break;
                case lmbuwc.nxgjij: code = new string(((char) lmbyhb.ykscjw(146)), length);
                    break;
                case lmbuwc.nxgjik: code = new string(((char) lmbyhb.ykscjw(161)), length);
                    break;
                case lmbuwc.nxgjil: code = new string(((char) lmbyhb.ykscjw(71)), length);
                    break;
                case lmbuwc.nxgjim: code = new string(((char) lmbyhb.ykscjw(147)), length);
                    break;
                case lmbuwc.nxgjin: code = new string(((char) lmbyhb.ykscjw(145)), length);
                    break;
            }
            return code;
        }
        /// <summary>Provides validation of the text before it is set.</summary>
        /// <param name="value">The new text.</param>
        protected override void OnTextChanging(string value)
        {
            // Null text is rejected here, before the base setter stores it.
            if (value == null)
                throw new ArgumentNullException(lmbyha.ykscjw(415028));
            new lmbuvy(fjpyxn, fjpyxm, fjpyxn, fjpyxm).ikidvw(fjpyxm, fjpyxn, fjpyxm,
                fjpyxn.Length, fjpyxn, lmbyhb.ykscjw(0), lmbyhb.ykscjw(0), lmbyhb.ykscjw(0));
        }
        /// <summary>Provides the rendering method.</summary>
        /// <param name="page">The page drawn on.</param>
        /// <param name="brush">Not used.</param>
        /// <param name="origin">The point the stamp is placed at.</param>
        protected internal override void umipbf(lmbuud page, lmbutp brush, lmbuur origin)
        {
            // The graphics state is saved before rotation so that the transform does not leak to
            // later drawing. It is restored at the end.
            lmbuuh state = page.lrsxbw();
            // Only the three rotations after the first enum value apply a transform. Any other
            // value draws unrotated.
            switch ((int) Rotation - lmbyhb.ykscjw(1))
            {
                case 0:
                    // The rotation is about the stamp origin, and it is applied before the
                    // location is computed, so the offset is taken in the rotated frame.
                    page.lrsxcm(lmbyhb.ayca(192), origin);
                    break;
                case 1:
                    page.lrsxcm(lmbyhb.ayca(86), origin);
                    break;
                case 2:
                    page.lrsxcm(lmbyhb.ayca(179), origin);
                    break;
            }
            // This moves from the current position to the default position, scaled by the stamp
            // size.
            lmbuur location = origin + StampBase.GetOffset(Position, default(lmbuwa), Size);
            if (fjpyxm == null) fjpyxm = lmbuvy.ikidvw(fjpyxn, fjpyxm, fjpyxn, fjpyxm);
            lmbuuu size = Size;
            // With no positive margin, the image fills the whole stamp rectangle.
            if (Margin <= lmbyhb.ykscjw(0))
            {
                page.lrsxbn(fjpyxm, location.crhjul, location.crhjum, size.sfoutp, size.sfouto);
            }
            else
            {
                // The stamp is divided into image units plus margin units, and the image keeps
                // only its own share of the width and height.
                lmbuuu inner = new lmbuuu(size.sfoutp, size.sfouto);
                inner.sfoutp = (inner.sfoutp / (fjpyxm + lmbyhb.ykscjw(7) * Margin)) * fjpyxm;
                inner.sfouto = (inner.sfouto / (fjpyxn + lmbyhb.ykscjw(7) * Margin)) * fjpyxn;
                lmbuur corner = new lmbuur(location.crhjul, location.crhjum);
                // The image is shifted inward by the margin's share, so the blank area surrounds
                // it.
                corner.crhjul += size.sfoutp / (fjpyxm + lmbyhb.ykscjw(7) * Margin) * Margin;
                corner.crhjum += size.sfouto / (fjpyxn + lmbyhb.ykscjw(7) * Margin) * Margin;
                // The margin background is drawn first and covers the full rectangle. The image is
                // then drawn on top of it.
                page.lrswzq(lmbutq.jihqrj, location.crhjul, location.crhjum, size.sfoutp, size.sfouto);
                page.lrsxbn(fjpyxm, corner.crhjul, corner.crhjum, inner.sfoutp, inner.sfouto);
            }
            // Restoring here undoes the rotation set above.
            page.lrsxbx(state);
        }
        /// <summary>
        /// Provides the code characters for the current text.
        /// <param name="codeSet">Selects the character.</param>
        /// </summary>
        public void SetCodeSet(lmbuwc codeSet) => fjpyxm = RepeatCodeChar(codeSet, fjpyxn.Length);
        /// <summary>Provides the blank margin drawn around the image.</summary>
        public int Margin { get => margin; set => margin = value; }
    }
}
