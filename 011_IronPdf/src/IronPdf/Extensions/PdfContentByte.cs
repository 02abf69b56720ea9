/*
 * Turns a stream of parser callbacks into output items and pictures. vwafsz receives each keyword
 * token and, depending on which of cgwnhp's two modes reports active, either records picture size,
 * scale, crop and data-length settings or forwards the token's text through FireState to
 * cgwnhp.qyoftw(). vwafsx receives single characters and packs them into the layer buffer, either
 * as buffered character pairs or as raw bytes counted down from an announced length. When a group
 * ends, vwafsy turns the collected bytes into a dquteg picture through FillWithCache, and vwaftd
 * clears the per-group settings so the next group starts from the defaults.
 */
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class PdfContentByte : dquthw
    {
        private const int UNDERLINE = 1;
        private const int STROKE = 0;
        private const int END_TEXT = 15;
        public const int cgwnjm = 1;
        public const int cgwnjn = 0;
        public const int cgwnjo = 3;
        public const int cgwnjp = 0;
        public const int cgwnjq = 7;
        public const int cgwnjr = 5;

        /// <summary>
        /// Bytes still expected in raw mode; set from the length keyword's argument in vwafsz and
        /// counted down by vwafsx.
        /// </summary>
        private long binaryLength;
        private int cropLeft;
        private int cropRight;
        private int cropTop;
        private int cropBottom;
        /// <summary>
        /// Receives each decoded pair as a char; created lazily in vwafsx because vwaftd sets it
        /// back to null.
        /// </summary>
        private dqutkn hexText;
        /// <summary>
        /// Collects the current group's picture bytes; it stays null until the first byte arrives
        /// and is set back to null after vwafsy builds the picture.
        /// </summary>
        private MemoryStream layer;
        private long height;
        private long width;
        /// <summary>
        /// Zero means unset; FillWithCache applies the goal size only when goalHeight and goalWidth
        /// are both nonzero.
        /// </summary>
        private long goalHeight;
        private long goalWidth;
        private int pictureType;
        /// <summary>
        /// Selects how vwafsx treats a character: 0 buffers characters into pairs, while the value
        /// from dquyjj.rdaihh(1) copies each character as a raw byte.
        /// </summary>
        private int dataMode;
        StringBuilder code = new StringBuilder();
        /// <summary>
        /// Holds the characters of the pair being assembled. Each vwafsx call adds one character,
        /// so a pair always spans two calls.
        /// </summary>
        StringBuilder hex = new StringBuilder(dquyjj.rdaihh(0));
        /// <summary>
        /// The same default is restored in vwaftd, so a group without scale keywords gets the same
        /// factor as a fresh instance.
        /// </summary>
        private int scaleX = dquyjj.rdaihh(42);
        private int scaleY = dquyjj.rdaihh(42);


        public PdfContentByte() : base(null)
        {
        }

        public PdfContentByte(dquthn afpa) : base(afpa)
        {
        }

        /// <summary>
        /// Decodes the layer bytes with dquteg.qmailt. A decode failure is swallowed and leaves
        /// image null, so a bad picture is skipped and parsing goes on. dataMode is reset whether
        /// or not a picture was built.
        /// </summary>
        private bool FillWithCache()
        {
            dquteg image = null;
            try
            {
                image = dquteg.qmailt(layer.ToArray());
            }
            catch { }
            if (image != null)
            {
                // The picture is sized twice: first to the width and height fields, then, if set,
                // to the goal width and height. Because of this order, the goal size wins whenever
                // it was set. Both calls divide each field by the same scale factor.
                image.qmaimo(width / dquyjj.rdaihj(119), height / dquyjj.rdaihj(119));
                // Example: with goalWidth 500 and goalHeight 0 the test fails, so the picture
                // keeps the size taken from width and height.
                if (goalWidth != 0L && goalHeight != 0L)
                    image.qmaimo(goalWidth / dquyjj.rdaihj(119), goalHeight / dquyjj.rdaihj(119));
                // Scale is applied after both sizing steps, using the scale keyword values or the
                // defaults.
                image.qmaims(scaleX, scaleY);
                try
                {
                    // The picture goes to cgwnhp.qyoftq() once for each mode that reports active,
                    // so it is passed twice when both do. Errors from the receiver are swallowed.
                    if (cgwnhp.qyofuh()) cgwnhp.qyoftq().wwfgxv(image);
                    if (cgwnhp.qyofug()) cgwnhp.qyoftq().wwfgxv(image);
                }
                catch { }
            }
            dataMode = dquyjj.rdaihh(0);
            return dquyjj.rdaihh(1) != 0;
        }

        private void FireState()
        {
            FireState(code.ToString());
        }

        /// <summary>
        /// When cgwnhp.qyoftx().qlnxkv is set, a fixed item is sent ahead of meta and the flag is
        /// cleared, so that item appears only once until something sets the flag again. meta itself
        /// is sent only when its length exceeds dquyjj.rdaihh(0).
        /// </summary>
        private void FireState(string meta)
        {
            if (cgwnhp.qyoftx().qlnxkv)
            {
                cgwnhp.qyoftw().ilsfco(new dqutju(dquyji.rdaihe(463970)));
                cgwnhp.qyoftx().qlnxkv = dquyjj.rdaihh(0) != 0;
            }
            if (meta.Length > dquyjj.rdaihh(0)) cgwnhp.qyoftw().ilsfco(new dqutju(meta));
        }

        /// <summary>
        /// Flushes pending code text when qyofuh reports active; no other state changes.
        /// </summary>
        public override bool vwafsw()
        {
            if (cgwnhp.qyofuh())
            {
                if (code.Length > dquyjj.rdaihh(0)) FireState();
            }
            return dquyjj.rdaihh(1) != 0;
        }

        /// <summary>
        /// Handles one input character. In pair mode the characters build up in hex until it
        /// reaches the length from dquyjj.rdaihh(2). The pair is then parsed as one number, which
        /// goes both to hexText as a char and to layer as a byte.
        /// </summary>
        public override bool vwafsx(int chwu)
        {
            if (cgwnhp.qyofuh())
            {
                // Pending code is flushed once it grows longer than the threshold from
                // dquyjj.rdaihh(END_TEXT).
                if (code.Length > dquyjj.rdaihh(END_TEXT)) FireState();
            }
            if (hexText == null) hexText = new dqutkn();
            int mode = dataMode;
            if (mode == 0)
            {
                hex.Append((char)chwu);
                if (hex.Length == dquyjj.rdaihh(2))
                {
                    try
                    {
                        // A parse failure is swallowed. Because hex is replaced below either way,
                        // the bad pair is dropped and does not spill into the next byte.
                        int hexByte = int.Parse(hex.ToString(), (NumberStyles)dquyjj.rdaihh(3241));
                        hexText.bjlsjl((char)hexByte);
                        if (layer == null) layer = new MemoryStream();
                        // The byte cast keeps only the low eight bits of the parsed value.
                        layer.WriteByte((byte)hexByte);
                    }
                    catch { }
                    hex = new StringBuilder();
                }
            }
            else if (mode == dquyjj.rdaihh(1))
            {
                // The binary buffer is created lazily, so a group that has no picture data leaves
                // the layer null. The end-of-group handler then skips building an image.
                if (layer == null) layer = new MemoryStream();
                layer.WriteByte((byte)chwu);
                // Reaching exactly zero switches back to pair mode, so the character after the
                // counted bytes is read as paired text again.
                binaryLength -= dquyjj.rdaihh(1);
                if (binaryLength == 0L)
                    dataMode = dquyjj.rdaihh(0);
            }
            return dquyjj.rdaihh(1) != 0;
        }

        /// <summary>
        /// Ends a group. seofte runs first, then pending code is flushed before the picture is
        /// built, which keeps emitted items in input order. Under qyofuh a fixed closing item
        /// follows the picture and the method returns early; under qyofug only the picture is
        /// built.
        /// </summary>
        public override bool vwafsy()
        {
            seofte();
            if (cgwnhp.qyofuh())
            {
                if (code.Length > dquyjj.rdaihh(0)) FireState();
                if (layer != null)
                {
                    FillWithCache();
                    layer = null;
                }
                FireState(dquyji.rdaihe(463968));
                return dquyjj.rdaihh(1) != 0;
            }
            if (cgwnhp.qyofug() && layer != null)
            {
                FillWithCache();
                layer = null;
            }
            return dquyjj.rdaihh(1) != 0;
        }

        /// <summary>
        /// Dispatches one keyword token. Each keyword is tested on its own rather than in an else
        /// chain. Size values come from chxd.tlsdsv and scale and crop values from chxd.tlsdsu.
        /// Keywords that call cgwnhp.qyofvc also set skip, so the token stops before the fallback
        /// switch.
        /// </summary>
        public override bool vwafsz(dqutih chxd)
        {
            bool flag = dquyjj.rdaihh(0) != 0;
            bool skip = dquyjj.rdaihh(0) != 0;
            bool matched = dquyjj.rdaihh(1) != 0;
            var word = chxd.cfsfhs;

            if (cgwnhp.qyofuh())
            {
                // Under qyofuh, skip takes matched's value up front, so every token in this table
                // returns before the switch whenever matched holds. The tests below only decide
                // flag and their side effects.
                skip = matched;
                if (word.Equals(dquyji.rdaihe(463974))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464030))) { skip = matched; cgwnhp.qyofvc(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464021))) { skip = matched; cgwnhp.qyofvc(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464013))) { skip = matched; cgwnhp.qyofvc(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464005))) flag = matched;
                // prddbl records the picture kind this keyword selects. vwaftd does not reset it,
                // so the value stays until another such keyword arrives.
                if (word.Equals(dquyji.rdaihe(464062))) { flag = matched; prddbl = dquyjj.rdaihh(0); }
                if (word.Equals(dquyji.rdaihe(464054))) { flag = matched; prddbl = dquyjj.rdaihh(2); }
                if (word.Equals(dquyji.rdaihe(464046))) { flag = matched; prddbl = dquyjj.rdaihh(1); }
                if (word.Equals(dquyji.rdaihe(464039))) { flag = matched; prddbl = dquyjj.rdaihh(0); }
                if (word.Equals(dquyji.rdaihe(464095))) { flag = matched; prddbl = dquyjj.rdaihh(0); }
                if (word.Equals(dquyji.rdaihe(464074))) { flag = matched; prddbl = dquyjj.rdaihh(32); }
                if (word.Equals(dquyji.rdaihe(464064))) { flag = matched; prddbl = dquyjj.rdaihh(0); }
                if (word.Equals(dquyji.rdaihe(464121))) { flag = matched; prddbl = dquyjj.rdaihh(13); }
                if (word.Equals(dquyji.rdaihe(464113))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464098))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464152))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464138))) { goalWidth = chxd.tlsdsv(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464143))) { goalHeight = chxd.tlsdsv(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464128))) { width = chxd.tlsdsv(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464185))) { height = chxd.tlsdsv(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464182))) { scaleX = chxd.tlsdsu(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464172))) { scaleY = chxd.tlsdsu(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464218))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464013))) { skip = matched; cgwnhp.qyofvc(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464208))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464203))) { cropBottom = chxd.tlsdsu(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464192))) { cropLeft = chxd.tlsdsu(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464249))) { cropRight = chxd.tlsdsu(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464246))) { cropTop = chxd.tlsdsu(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464239))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464230))) flag = matched;
                // The binary-length keyword switches to raw byte collection. Its argument is
                // stored both here as the remaining count and with cgwnhp, so the reader can take
                // that many bytes. The second branch records the length in the same way.
                if (word.Equals(dquyji.rdaihe(464281)))
                {
                    dataMode = dquyjj.rdaihh(1);
                    binaryLength = chxd.tlsdsv();
                    cgwnhp.qyofva(binaryLength);
                    flag = matched;
                }
                if (word.Equals(dquyji.rdaihe(464285))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464021))) { skip = matched; cgwnhp.qyofvc(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464277))) flag = matched;
            }

            // This table mirrors the one above but leaves prddbl alone. Here skip is set only by
            // keywords that call cgwnhp.qyofvc, so other tokens fall through to the switch.
            if (cgwnhp.qyofug())
            {
                if (word.Equals(dquyji.rdaihe(463974))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464030))) { skip = matched; cgwnhp.qyofvc(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464021))) { flag = matched; cgwnhp.qyofvc(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464005))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464062))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464054))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464046))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464039))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464095))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464074))) { skip = matched; cgwnhp.qyofvc(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464064))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464121))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464113))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464098))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464152))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464138))) { goalWidth = chxd.tlsdsv(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464143))) { goalHeight = chxd.tlsdsv(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464128))) { width = chxd.tlsdsv(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464185))) { height = chxd.tlsdsv(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464182))) { scaleX = chxd.tlsdsu(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464172))) { scaleY = chxd.tlsdsu(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464218))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464013))) { skip = matched; cgwnhp.qyofvc(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464208))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464203))) { cropBottom = chxd.tlsdsu(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464192))) { cropLeft = chxd.tlsdsu(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464249))) { cropRight = chxd.tlsdsu(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464246))) { cropTop = chxd.tlsdsu(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464239))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464230))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464281))) { dataMode = dquyjj.rdaihh(1); binaryLength = chxd.tlsdsv(); cgwnhp.qyofva(binaryLength); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464285))) flag = matched;
                if (word.Equals(dquyji.rdaihe(464021))) { skip = matched; cgwnhp.qyofvc(); flag = matched; }
                if (word.Equals(dquyji.rdaihe(464277))) flag = matched;
            }

            // A skipped token returns flag directly and produces no output.
            if (skip) return flag;

            // cgwnhp.qyoftn() decides how an unhandled token is treated. Cases 0 and 1 flush code
            // and then send the token's text, case 2 accepts it without output, and any other
            // value reports it as not handled.
            switch (cgwnhp.qyoftn())
            {
                case 0:
                    FireState();
                    FireState(chxd.ToString());
                    flag = matched;
                    break;
                case 1:
                    FireState();
                    FireState(chxd.ToString());
                    flag = matched;
                    break;
                case 2:
                    flag = matched;
                    break;
                default:
                    flag = dquyjj.rdaihh(0) != 0;
                    break;
            }
            return flag;
        }

        /// <summary>
        /// Works like vwafsw: it flushes pending code when qyofuh reports active.
        /// </summary>
        public override bool vwaftb()
        {
            if (cgwnhp.qyofuh())
            {
                if (code.Length > dquyjj.rdaihh(0)) FireState();
            }
            return dquyjj.rdaihh(1) != 0;
        }

        /// <summary>
        /// Restores the per-group defaults. layer, the partial hex buffer and prddbl are not
        /// touched, so a picture still pending in layer survives the reset.
        /// </summary>
        public override void vwaftd()
        {
            code = new StringBuilder();
            hexText = null;
            goalHeight = dquyjj.rdaihh(0);
            goalWidth = dquyjj.rdaihh(0);
            cropLeft = dquyjj.rdaihh(0);
            cropRight = dquyjj.rdaihh(0);
            binaryLength = dquyjj.rdaihh(0);
            scaleY = dquyjj.rdaihh(42);
            scaleX = dquyjj.rdaihh(42);
            cropTop = dquyjj.rdaihh(0);
            height = dquyjj.rdaihh(0);
            cropBottom = dquyjj.rdaihh(0);
            width = dquyjj.rdaihh(0);
            dataMode = dquyjj.rdaihh(0);
        }

        /// <summary>
        /// Exposes the picture kind chosen by the last matching keyword in vwafsz; only this class
        /// can set it.
        /// </summary>
        public int prddbl
        {
            get
            {
                return pictureType;
            }
            private set
            {
                pictureType = value;
            }
        }
    }
}
