/*
 * Keeps one page's width, height, landscape flag and four further integers (A to D), and writes
 * them to a stream in two layouts. A size can be set field by field or from an lvmswv. An lvmswv
 * is first matched against nine lvmsws presets, either as given or after avdg(), and only when no
 * preset matches is it scaled by lvmxrj.aybw(91). ytbnwo writes width, height, then B, C, D and A
 * under the settings keys. cyndjo(Stream) writes an optional landscape marker, the width and
 * height pair, then B, C, D and A under the value keys.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal class lvmtbg : lvmsyi, lvmsyg, lvmsyf, lvmswi
    {
        private static readonly byte[] landscapeBytes;
        private static readonly byte[] settingsAKeyBytes;
        private static readonly byte[] settingsBKeyBytes;
        private static readonly byte[] settingsCKeyBytes;
        private static readonly byte[] settingsDKeyBytes;
        private static readonly byte[] heightKeyBytes;
        private static readonly byte[] widthKeyBytes;
        private static readonly byte[] valueAKeyBytes;
        private static readonly byte[] valueBKeyBytes;
        private static readonly byte[] valueCKeyBytes;
        private static readonly byte[] valueDKeyBytes;
        private static readonly byte[] sizeSeparatorBytes;
        private static readonly byte[] sizeStartBytes;
        /// <summary>
        /// Only cyndjo(lvmswv) and TrySetStandardSize set this flag. The single-field setters for
        /// width and height leave it unchanged, so it can disagree with the stored dimensions after
        /// they are used.
        /// </summary>
        private bool isLandscape;
        /// <summary>
        /// Defaults come from lvmxrj.dykfqh. A and D share one argument and B and C share another,
        /// so each pair starts equal.
        /// </summary>
        private int valueA = lvmxrj.dykfqh(183);
        private int valueB = lvmxrj.dykfqh(1249);
        private int valueC = lvmxrj.dykfqh(1249);
        private int valueD = lvmxrj.dykfqh(183);
        private int height = lvmxrj.dykfqh(1254);
        private int width = lvmxrj.dykfqh(1255);
        public lvmtbg(lvmtba document) : base(document)
        {
        }
        public int cyndjo() => valueA;
        public int cyndjp() => valueB;
        public int cyndjq() => valueC;
        public int cyndjr() => valueD;
        public int cyndjs() => height;
        public int cyndjt() => width;
        /// <summary>
        /// Each cyndjX(int) overload writes the field that its parameterless twin reads. None of
        /// them checks the value or updates isLandscape.
        /// </summary>
        public void cyndjo(int value) => valueA = value;
        public void cyndjp(int value) => valueB = value;
        public void cyndjq(int value) => valueC = value;
        public void cyndjr(int value) => valueD = value;
        public void cyndjs(int value) => height = value;
        /// <summary>
        /// Tries the preset table first, with the flag lvmxrj.dykfqh(0) != 0 as the rotation
        /// argument, and returns at once when a preset matched, because the preset has already set
        /// width, height and isLandscape.
        /// </summary>
        public void cyndjo(lvmswv size)
        {
            bool found = this.TrySetStandardSize(size, lvmxrj.dykfqh(0) != 0);
            if (found)
            {
                return;
            }
            // No preset matched, so both sides are scaled by lvmxrj.aybw(91) and the int cast
            // truncates toward zero; a product of 611.9 is stored as 611. Landscape is then set
            // only when width strictly exceeds height, so a square size counts as portrait.
            width = (int)(size.vwtcyw * lvmxrj.aybw(91));
            height = (int)(size.qowsrj * lvmxrj.aybw(91));
            isLandscape = width > height;
        }
        public void cyndjt(int value) => width = value;
        /// <summary>
        /// This override leaves the stream untouched, and the object's data is written only by
        /// ytbnwo and cyndjo(Stream).
        /// </summary>
        public override void ytbnwn(System.IO.Stream stream)
        {
        }
        /// <summary>
        /// Each value is written as its key bytes followed by khwdnm's bytes for the number, in the
        /// order width, height, B, C, D, A, and gkdnwf.kukuue(stream) is called last. A is stored
        /// first among the fields but is written after D.
        /// </summary>
        public virtual void ytbnwo(System.IO.Stream stream)
        {
            byte[] bytes;
            stream.Write(widthKeyBytes, lvmxrj.dykfqh(0), widthKeyBytes.Length);
            bytes = khwdnm(width);
            stream.Write(bytes, lvmxrj.dykfqh(0), bytes.Length);
            stream.Write(heightKeyBytes, lvmxrj.dykfqh(0), heightKeyBytes.Length);
            bytes = khwdnm(height);
            stream.Write(bytes, lvmxrj.dykfqh(0), bytes.Length);
            stream.Write(settingsBKeyBytes, lvmxrj.dykfqh(0), settingsBKeyBytes.Length);
            bytes = khwdnm(valueB);
            stream.Write(bytes, lvmxrj.dykfqh(0), bytes.Length);
            stream.Write(settingsCKeyBytes, lvmxrj.dykfqh(0), settingsCKeyBytes.Length);
            bytes = khwdnm(valueC);
            stream.Write(bytes, lvmxrj.dykfqh(0), bytes.Length);
            stream.Write(settingsDKeyBytes, lvmxrj.dykfqh(0), settingsDKeyBytes.Length);
            bytes = khwdnm(valueD);
            stream.Write(bytes, lvmxrj.dykfqh(0), bytes.Length);
            stream.Write(settingsAKeyBytes, lvmxrj.dykfqh(0), settingsAKeyBytes.Length);
            bytes = khwdnm(valueA);
            stream.Write(bytes, lvmxrj.dykfqh(0), bytes.Length);
            gkdnwf.kukuue(stream);
        }
        /// <summary>
        /// Writes landscapeBytes only when isLandscape is set, then sizeStartBytes, width,
        /// sizeSeparatorBytes and height. gkdnwf.kukuue is called between the size pair and the B,
        /// C, D, A entries, not at the end as in ytbnwo.
        /// </summary>
        public void cyndjo(System.IO.Stream stream)
        {
            byte[] bytes;
            if (isLandscape)
            {
                stream.Write(landscapeBytes, lvmxrj.dykfqh(0), landscapeBytes.Length);
            }
            stream.Write(sizeStartBytes, lvmxrj.dykfqh(0), sizeStartBytes.Length);
            bytes = khwdnm(width);
            stream.Write(bytes, lvmxrj.dykfqh(0), bytes.Length);
            stream.Write(sizeSeparatorBytes, lvmxrj.dykfqh(0), sizeSeparatorBytes.Length);
            bytes = khwdnm(height);
            stream.Write(bytes, lvmxrj.dykfqh(0), bytes.Length);
            gkdnwf.kukuue(stream);
            stream.Write(valueBKeyBytes, lvmxrj.dykfqh(0), valueBKeyBytes.Length);
            bytes = khwdnm(valueB);
            stream.Write(bytes, lvmxrj.dykfqh(0), bytes.Length);
            stream.Write(valueCKeyBytes, lvmxrj.dykfqh(0), valueCKeyBytes.Length);
            bytes = khwdnm(valueC);
            stream.Write(bytes, lvmxrj.dykfqh(0), bytes.Length);
            stream.Write(valueDKeyBytes, lvmxrj.dykfqh(0), valueDKeyBytes.Length);
            bytes = khwdnm(valueD);
            stream.Write(bytes, lvmxrj.dykfqh(0), bytes.Length);
            stream.Write(valueAKeyBytes, lvmxrj.dykfqh(0), valueAKeyBytes.Length);
            bytes = khwdnm(valueA);
            stream.Write(bytes, lvmxrj.dykfqh(0), bytes.Length);
        }
        /// <summary>
        /// Compares both dimensions with lvmsuj.fsowge. The second pair is checked only when the
        /// first matches, and any mismatch returns lvmxrj.dykfqh(0) != 0.
        /// </summary>
        private static bool SizeEquals(lvmswv size, lvmswv other)
        {
            if (lvmsuj.fsowge(size.vwtcyw, other.vwtcyw))
                return lvmsuj.fsowge(size.qowsrj, other.qowsrj);
            return lvmxrj.dykfqh(0) != 0;
        }
        /// <summary>
        /// Checks nine presets in a fixed order and stops at the first one whose two dimensions
        /// both match. On a match it stores that preset's width and height constants and copies
        /// rotated into isLandscape. A pass entered with rotated set applies avdg() to the size
        /// before comparing, and returns failure on no match instead of trying again.
        /// </summary>
        private bool TrySetStandardSize(lvmswv size, bool rotated)
        {
            if (rotated)
            {
                size = size.avdg();
            }
            if (SizeEquals(size, lvmsws.vxbssx))
            {
                width = lvmxrj.dykfqh(1256);
                height = lvmxrj.dykfqh(1257);
                isLandscape = rotated;
                return lvmxrj.dykfqh(1) != 0;
            }
            if (SizeEquals(size, lvmsws.vxbssy))
            {
                width = lvmxrj.dykfqh(1258);
                height = lvmxrj.dykfqh(1254);
                isLandscape = rotated;
                return lvmxrj.dykfqh(1) != 0;
            }
            if (SizeEquals(size, lvmsws.vxbssz))
            {
                width = lvmxrj.dykfqh(1259);
                height = lvmxrj.dykfqh(1258);
                isLandscape = rotated;
                return lvmxrj.dykfqh(1) != 0;
            }
            if (SizeEquals(size, lvmsws.vxbsta))
            {
                width = lvmxrj.dykfqh(1260);
                height = lvmxrj.dykfqh(1261);
                isLandscape = rotated;
                return lvmxrj.dykfqh(1) != 0;
            }
            if (SizeEquals(size, lvmsws.vxbsto))
            {
                width = lvmxrj.dykfqh(1262);
                height = lvmxrj.dykfqh(1263);
                isLandscape = rotated;
                return lvmxrj.dykfqh(1) != 0;
            }
            if (SizeEquals(size, lvmsws.vxbstp))
            {
                width = lvmxrj.dykfqh(1264);
                height = lvmxrj.dykfqh(1265);
                isLandscape = rotated;
                return lvmxrj.dykfqh(1) != 0;
            }
            if (SizeEquals(size, lvmsws.vxbsub))
            {
                width = lvmxrj.dykfqh(1266);
                height = lvmxrj.dykfqh(1267);
                isLandscape = rotated;
                return lvmxrj.dykfqh(1) != 0;
            }
            if (SizeEquals(size, lvmsws.vxbsuj))
            {
                width = lvmxrj.dykfqh(1268);
                height = lvmxrj.dykfqh(1269);
                isLandscape = rotated;
                return lvmxrj.dykfqh(1) != 0;
            }
            if (SizeEquals(size, lvmsws.vxbsui))
            {
                width = lvmxrj.dykfqh(1270);
                height = lvmxrj.dykfqh(1271);
                isLandscape = rotated;
                return lvmxrj.dykfqh(1) != 0;
            }
            // Reached only when all nine checks failed. An unrotated pass calls itself once with
            // the flag lvmxrj.dykfqh(1) != 0. If that inner pass matches a preset, it sets the
            // preset's width, height and isLandscape. This pass then exchanges width and height
            // and leaves isLandscape as the inner pass left it.
            if (rotated || !this.TrySetStandardSize(size, lvmxrj.dykfqh(1) != 0))
            {
                return lvmxrj.dykfqh(0) != 0;
            }
            int swap = width;
            width = height;
            height = swap;
            return lvmxrj.dykfqh(1) != 0;
        }
        /// <summary>
        /// Builds the thirteen key and marker byte arrays once, before the class is first used,
        /// each by passing an lvmxri string through lvmsvp.bkwyji. Both writers above need all of
        /// them set.
        /// </summary>
        static lvmtbg()
        {
            landscapeBytes = lvmsvp.bkwyji(lvmxri.dykfqh(311708));
            settingsBKeyBytes = lvmsvp.bkwyji(lvmxri.dykfqh(311697));
            valueDKeyBytes = lvmsvp.bkwyji(lvmxri.dykfqh(311918));
            sizeSeparatorBytes = lvmsvp.bkwyji(lvmxri.dykfqh(311904));
            widthKeyBytes = lvmsvp.bkwyji(lvmxri.dykfqh(311928));
            heightKeyBytes = lvmsvp.bkwyji(lvmxri.dykfqh(311920));
            sizeStartBytes = lvmsvp.bkwyji(lvmxri.dykfqh(311880));
            valueBKeyBytes = lvmsvp.bkwyji(lvmxri.dykfqh(311872));
            settingsDKeyBytes = lvmsvp.bkwyji(lvmxri.dykfqh(311898));
            valueAKeyBytes = lvmsvp.bkwyji(lvmxri.dykfqh(311891));
            settingsCKeyBytes = lvmsvp.bkwyji(lvmxri.dykfqh(311845));
            settingsAKeyBytes = lvmsvp.bkwyji(lvmxri.dykfqh(311842));
            valueCKeyBytes = lvmsvp.bkwyji(lvmxri.dykfqh(311867));
        }
    }
}
