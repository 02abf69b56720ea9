/*
 * Holds page geometry and writes it as byte sequences, derives a fixed-format hex string from
 * text, and writes mode and option bytes chosen from shared settings. lmbtgx keeps a width, a
 * height, four margins and a landscape flag. Callers set these directly or through raegcd(lmbtcm),
 * which first tries to match a table of known sizes in either orientation and otherwise scales the
 * given size. Its two stream writers emit the same geometry with different framing, and both write
 * the margins in second, third, fourth, first order. lmbtgy.svkdwc combines per-character bit
 * tests against a table with a shift-and-XOR pass to build its result. lmbtgz writes bytes
 * depending on flags read from uadbam.avho().
 */
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Stores page geometry as plain ints with no validation, so the setters accept any value,
    /// including zero or negatives. The int setters change width and height without touching
    /// isLandscape. Only ApplyKnownSize and raegcd(lmbtcm) update that flag, and it decides whether
    /// raegcd(Stream) writes landscapePrefix.
    /// </summary>
    internal class lmbtgx : lmbtdz, lmbtdx, lmbtdw, lmbtbz
    {
        /// <summary>
        /// Each array is built once per type from an lmbyha lookup. landscapePrefix and
        /// boxMarginSeparator1 are built from the same argument, 282553.
        /// </summary>
        private static readonly byte[] landscapePrefix = lmbtbg.avcx(lmbyha.ykscjw(282553));
        private static readonly byte[] boxMarginSeparator3 = lmbtbg.avcx(lmbyha.ykscjw(282536));
        private static readonly byte[] boxMarginsPrefix = lmbtbg.avcx(lmbyha.ykscjw(282510));
        private static readonly byte[] boxMarginSeparator1 = lmbtbg.avcx(lmbyha.ykscjw(282553));
        private static readonly byte[] boxMarginSeparator2 = lmbtbg.avcx(lmbyha.ykscjw(282548));
        private static readonly byte[] boxSizeSeparator = lmbtbg.avcx(lmbyha.ykscjw(282562));
        private static readonly byte[] boxPrefix = lmbtbg.avcx(lmbyha.ykscjw(282588));
        private static readonly byte[] marginSeparator3 = lmbtbg.avcx(lmbyha.ykscjw(282593));
        private static readonly byte[] marginsPrefix = lmbtbg.avcx(lmbyha.ykscjw(282501));
        private static readonly byte[] marginSeparator1 = lmbtbg.avcx(lmbyha.ykscjw(282522));
        private static readonly byte[] marginSeparator2 = lmbtbg.avcx(lmbyha.ykscjw(282511));
        private static readonly byte[] sizeSeparator = lmbtbg.avcx(lmbyha.ykscjw(282605));
        private static readonly byte[] sizePrefix = lmbtbg.avcx(lmbyha.ykscjw(282595));
        /// <summary>
        /// Set only by ApplyKnownSize and raegcd(lmbtcm), and read by raegcd(Stream) to decide on
        /// the landscape prefix.
        /// </summary>
        private bool isLandscape;
        private int firstMargin = lmbyhb.ykscjw(182);
        private int secondMargin = lmbyhb.ykscjw(1250);
        private int thirdMargin = lmbyhb.ykscjw(1250);
        private int fourthMargin = lmbyhb.ykscjw(182);
        private int pageHeight = lmbyhb.ykscjw(1255);
        private int pageWidth = lmbyhb.ykscjw(1256);

        public lmbtgx(lmbtgr ltq) : base(ltq)
        {
        }

        /// <summary>
        /// Compares the size against nine lmbtcj sizes in a fixed order. On the first match it
        /// stores that entry's width and height from lmbyhb lookups, records rotated in isLandscape
        /// and returns the match flag. Earlier entries win if two compare equal.
        /// </summary>
        private bool ApplyKnownSize(lmbtcm size, bool rotated)
        {
            // The size is converted once up front, so every comparison below uses the same
            // orientation.
            if (rotated)
            {
                size = size.avdk();
            }

            if (IsSameSize(size, lmbtcj.xnjvag))
            {
                pageWidth = lmbyhb.ykscjw(1257);
                pageHeight = lmbyhb.ykscjw(1258);
                isLandscape = rotated;
                return lmbyhb.ykscjw(1) != 0;
            }

            if (IsSameSize(size, lmbtcj.xnjvah))
            {
                pageWidth = lmbyhb.ykscjw(1259);
                pageHeight = lmbyhb.ykscjw(1255);
                isLandscape = rotated;
                return lmbyhb.ykscjw(1) != 0;
            }

            if (IsSameSize(size, lmbtcj.xnjvai))
            {
                pageWidth = lmbyhb.ykscjw(1260);
                pageHeight = lmbyhb.ykscjw(1259);
                isLandscape = rotated;
                return lmbyhb.ykscjw(1) != 0;
            }

            if (IsSameSize(size, lmbtcj.xnjvaj))
            {
                pageWidth = lmbyhb.ykscjw(1261);
                pageHeight = lmbyhb.ykscjw(1262);
                isLandscape = rotated;
                return lmbyhb.ykscjw(1) != 0;
            }

            if (IsSameSize(size, lmbtcj.xnjvax))
            {
                pageWidth = lmbyhb.ykscjw(1263);
                pageHeight = lmbyhb.ykscjw(1264);
                isLandscape = rotated;
                return lmbyhb.ykscjw(1) != 0;
            }

            if (IsSameSize(size, lmbtcj.xnjvay))
            {
                pageWidth = lmbyhb.ykscjw(1265);
                pageHeight = lmbyhb.ykscjw(1266);
                isLandscape = rotated;
                return lmbyhb.ykscjw(1) != 0;
            }

            if (IsSameSize(size, lmbtcj.xnjvbk))
            {
                pageWidth = lmbyhb.ykscjw(1267);
                pageHeight = lmbyhb.ykscjw(1268);
                isLandscape = rotated;
                return lmbyhb.ykscjw(1) != 0;
            }

            if (IsSameSize(size, lmbtcj.xnjvbs))
            {
                pageWidth = lmbyhb.ykscjw(1269);
                pageHeight = lmbyhb.ykscjw(1270);
                isLandscape = rotated;
                return lmbyhb.ykscjw(1) != 0;
            }

            if (IsSameSize(size, lmbtcj.xnjvbr))
            {
                pageWidth = lmbyhb.ykscjw(1271);
                pageHeight = lmbyhb.ykscjw(1272);
                isLandscape = rotated;
                return lmbyhb.ykscjw(1) != 0;
            }

            // When nothing matched and this is already the rotated pass, it reports failure.
            // Otherwise it retries with the rotated argument taken from lmbyhb.ykscjw(1) != 0, and
            // fails if that retry finds nothing.
            if (rotated || !this.ApplyKnownSize(size, lmbyhb.ykscjw(1) != 0))
            {
                return lmbyhb.ykscjw(0) != 0;
            }

            // The retry stored the matched entry's dimensions and set isLandscape to its rotated
            // argument. Swapping here reorders the stored pair, while isLandscape keeps the
            // retry's value.
            int width = pageWidth;
            pageWidth = pageHeight;
            pageHeight = width;
            return lmbyhb.ykscjw(1) != 0;
        }

        /// <summary>
        /// Two sizes match only if lmbtaa.nrabke accepts both the hisony pair and the cdkcmh pair.
        /// The cdkcmh comparison is skipped once hisony differs.
        /// </summary>
        private static bool IsSameSize(lmbtcm left, lmbtcm right)
        {
            if (lmbtaa.nrabke(left.hisony, right.hisony))
            {
                return lmbtaa.nrabke(left.cdkcmh, right.cdkcmh);
            }

            return lmbyhb.ykscjw(0) != 0;
        }

        /// <summary>
        /// The getters return the raw fields: raegcd through raegcg map to the first through fourth
        /// margin, raegch to height and raegci to width. The setters below reuse the same names.
        /// </summary>
        public int raegcd()
        {
            return firstMargin;
        }

        public int raegce()
        {
            return secondMargin;
        }

        public int raegcf()
        {
            return thirdMargin;
        }

        public int raegcg()
        {
            return fourthMargin;
        }

        public int raegch()
        {
            return pageHeight;
        }

        public int raegci()
        {
            return pageWidth;
        }

        public void raegcd(int ltt)
        {
            firstMargin = ltt;
        }

        public void raegce(int ltu)
        {
            secondMargin = ltu;
        }

        public void raegcf(int ltv)
        {
            thirdMargin = ltv;
        }

        public void raegcg(int ltw)
        {
            fourthMargin = ltw;
        }

        /// <summary>
        /// Changes height only. isLandscape keeps its old value, so a height set here can disagree
        /// with the flag that raegcd(Stream) uses.
        /// </summary>
        public void raegch(int ltx)
        {
            pageHeight = ltx;
        }

        /// <summary>
        /// A known-size match is preferred. Only when ApplyKnownSize fails does it scale hisony and
        /// cdkcmh by the lmbyhb.ayca(91) factor, and the int casts truncate toward zero.
        /// </summary>
        public void raegcd(lmbtcm lty)
        {
            if (this.ApplyKnownSize(lty, lmbyhb.ykscjw(0) != 0))
            {
                return;
            }

            pageWidth = (int)(lty.hisony * lmbyhb.ayca(91));
            pageHeight = (int)(lty.cdkcmh * lmbyhb.ayca(91));
            // The comparison is strictly greater: a square result leaves isLandscape false, while
            // a scaled width of 800 and height of 600 sets it true.
            isLandscape = (pageWidth > pageHeight);
        }

        /// <summary>
        /// Like raegch(int), this does not update isLandscape.
        /// </summary>
        public void raegci(int ltz)
        {
            pageWidth = ltz;
        }

        public override void yvufcq(Stream ambl)
        {
        }

        /// <summary>
        /// Writes boxPrefix, width, boxSizeSeparator and height, then boxMarginsPrefix and the
        /// margins in second, third, fourth, first order. Each number is encoded by vyokam and
        /// separated by its own separator array. The uadbam.vbxiop call comes last, after all the
        /// geometry.
        /// </summary>
        public virtual void xxgcxp(Stream amcb)
        {
            amcb.Write(boxPrefix, lmbyhb.ykscjw(0), boxPrefix.Length);
            byte[] array = vyokam(pageWidth);
            amcb.Write(array, lmbyhb.ykscjw(0), array.Length);
            amcb.Write(boxSizeSeparator, lmbyhb.ykscjw(0), boxSizeSeparator.Length);
            array = vyokam(pageHeight);
            amcb.Write(array, lmbyhb.ykscjw(0), array.Length);
            amcb.Write(boxMarginsPrefix, lmbyhb.ykscjw(0), boxMarginsPrefix.Length);
            array = vyokam(secondMargin);
            amcb.Write(array, lmbyhb.ykscjw(0), array.Length);
            amcb.Write(boxMarginSeparator1, lmbyhb.ykscjw(0), boxMarginSeparator1.Length);
            array = vyokam(thirdMargin);
            amcb.Write(array, lmbyhb.ykscjw(0), array.Length);
            amcb.Write(boxMarginSeparator2, lmbyhb.ykscjw(0), boxMarginSeparator2.Length);
            array = vyokam(fourthMargin);
            amcb.Write(array, lmbyhb.ykscjw(0), array.Length);
            amcb.Write(boxMarginSeparator3, lmbyhb.ykscjw(0), boxMarginSeparator3.Length);
            array = vyokam(firstMargin);
            amcb.Write(array, lmbyhb.ykscjw(0), array.Length);
            uadbam.vbxiop(amcb);
        }

        /// <summary>
        /// Uses the same field order as xxgcxp but a different set of separators. The landscape
        /// prefix, when written, precedes everything. uadbam.vbxiop runs between the size block and
        /// the margin block, so nothing follows the first margin.
        /// </summary>
        public void raegcd(Stream lua)
        {
            if (isLandscape)
            {
                lua.Write(landscapePrefix, lmbyhb.ykscjw(0), landscapePrefix.Length);
            }

            lua.Write(sizePrefix, lmbyhb.ykscjw(0), sizePrefix.Length);
            byte[] array = vyokam(pageWidth);
            lua.Write(array, lmbyhb.ykscjw(0), array.Length);
            lua.Write(sizeSeparator, lmbyhb.ykscjw(0), sizeSeparator.Length);
            array = vyokam(pageHeight);
            lua.Write(array, lmbyhb.ykscjw(0), array.Length);
            uadbam.vbxiop(lua);

            lua.Write(marginsPrefix, lmbyhb.ykscjw(0), marginsPrefix.Length);
            array = vyokam(secondMargin);
            lua.Write(array, lmbyhb.ykscjw(0), array.Length);
            lua.Write(marginSeparator1, lmbyhb.ykscjw(0), marginSeparator1.Length);
            array = vyokam(thirdMargin);
            lua.Write(array, lmbyhb.ykscjw(0), array.Length);
            lua.Write(marginSeparator2, lmbyhb.ykscjw(0), marginSeparator2.Length);
            array = vyokam(fourthMargin);
            lua.Write(array, lmbyhb.ykscjw(0), array.Length);
            lua.Write(marginSeparator3, lmbyhb.ykscjw(0), marginSeparator3.Length);
            array = vyokam(firstMargin);
            lua.Write(array, lmbyhb.ykscjw(0), array.Length);
        }
    }

    /// <summary>
    /// Groups constants with svkdwc, which turns a string into a code built from two formatted hash
    /// values.
    /// </summary>
    internal static class lmbtgy
    {
        public const int lwhcje = 8;
        public const int lwhcjf = 2;
        public const int lwhcjg = 4;
        public const int lwhcjh = 0;
        public const int lwhcji = 8;
        public const int lwhcjj = 1;
        public const int lwhcjk = 1;
        public const int lwhcjl = 4;
        public const int lwhcjm = 2;
        /// <summary>
        /// Eight rows of eight ints: svkdwc picks a row by character position and a column by which
        /// tested bit is set. Column 3 is zero in every row, so a bit mapped to that column leaves
        /// bitHash unchanged.
        /// </summary>
        private static readonly int[][] bitTable = new int[][]
        {
            new int[]
            {
                lmbqvo.nsiuxr(95),
                lmbupg.pnlalc.nfrfgy(151),
                lmbxeq.fitsvw.vhijxd(112),
                0,
                148,
                206,
                233,
                108
            },
            new int[]
            {
                105,
                lmbveg.awrz(116),
                lmbupg.pnlalc.nfrfgy(96),
                0,
                52,
                104,
                218,
                159
            },
            new int[]
            {
                220,
                100,
                lmbyhb.ykscjw(24),
                0,
                164,
                8,
                lmbyhb.ykscjw(180),
                lmbqvo.nsiuxr(120)
            },
            new int[]
            {
                6,
                52,
                lmbveg.awrz(115),
                0,
                lmbqvo.nsiuxr(124),
                57,
                137,
                lmbxeq.fitsvw.vhijxd(111)
            },
            new int[]
            { 159, 198, 88, 0, 132, 120, 14, 40 },
            new int[]
            { 20, 136, 9, 0, 92, 3, 168, 101 },
            new int[]
            { 147, 190, 220, 0, 36, 87, 210, 122 },
            new int[]
            { 206, 159, 108, 0, lmbxeq.fitsvw.vhijxd(105), 74, 240, 55 }
        };
        /// <summary>
        /// Indexed by input length minus one to seed bitHash. A 1-character input starts from 0,
        /// and a 5-character input starts from lengthSeeds[4] = 2.
        /// </summary>
        private static readonly int[] lengthSeeds = new int[]
        {
            0, 1, 1, 2, 2, 4, 6, 8, 10,
            12, 16, 20, 24, 28, 36, 44, 52, 58, 64, 70, 76, 82, 88, 92,
            96
        };
        /// <summary>
        /// Builds its result from two values over the possibly truncated input. bitHash is seeded
        /// by length and XORed with table entries for each set bit. rotateHash is a shift-and-XOR
        /// fold read from the last character back to the first. Each value is formatted with the
        /// same format string, and two substrings of each are concatenated, rotateHash's first.
        /// </summary>
        public static string svkdwc(string lub)
        {
            string result = lmbyha.ykscjw(282533);
            string value = lub;
            // Null and empty input both return the initial lmbyha string without hashing.
            if (string.IsNullOrEmpty(value))
            {
                return result;
            }

            int bitHash = lmbyhb.ykscjw(0);
            int rotateHash = lmbyhb.ykscjw(0);
            // Input longer than the lmbyhb.ykscjw(46) limit is cut to that length, so characters
            // past it never affect the result.
            if (value.Length > lmbyhb.ykscjw(46))
            {
                value = value.Substring(lmbyhb.ykscjw(0), lmbyhb.ykscjw(46));
            }

            bitHash = lengthSeeds[value.Length - lmbyhb.ykscjw(1)];
            int index = lmbyhb.ykscjw(0);
            // row counts down as index counts up, so character i uses row Length-1-i. For a
            // 3-character input, the seed is lengthSeeds[2] = 1 and rows 2, 1, 0 are used in turn.
            int row = value.Length - lmbyhb.ykscjw(1);
            while (index < value.Length)
            {
                char c = value[index];
                // Each test masks the character with a lookup value and, when a masked bit is set,
                // XORs one column of the current row into bitHash. Because XOR is
                // order-independent, the order of these tests does not change the outcome.
                if ((c & lmbyhb.ykscjw(1)) != 0)
                {
                    bitHash ^= bitTable[row][lmbyhb.ykscjw(0)];
                }

                if ((c & lmbyhb.ykscjw(7)) != 0)
                {
                    bitHash ^= bitTable[row][lmbyhb.ykscjw(1)];
                }

                if ((c & lmbyhb.ykscjw(8)) != 0)
                {
                    bitHash ^= bitTable[row][lmbyhb.ykscjw(7)];
                }

                if ((c & lmbyhb.ykscjw(2)) != 0)
                {
                    bitHash ^= bitTable[row][lmbyhb.ykscjw(18)];
                }

                if ((c & lmbyhb.ykscjw(35)) != 0)
                {
                    bitHash ^= bitTable[row][lmbyhb.ykscjw(8)];
                }

                if ((c & lmbyhb.ykscjw(36)) != 0)
                {
                    bitHash ^= bitTable[row][lmbyhb.ykscjw(32)];
                }

                if ((c & lmbyhb.ykscjw(62)) != 0)
                {
                    bitHash ^= bitTable[row][lmbyhb.ykscjw(30)];
                }

                index += lmbyhb.ykscjw(1);
                row -= lmbyhb.ykscjw(1);
            }

            rotateHash = lmbyhb.ykscjw(0);
            // Walks backward so the last character is folded first. Each step combines a
            // right-shifted part and a left-shifted part under their masks, then XORs in the
            // character code.
            for (index = value.Length - lmbyhb.ykscjw(1); index >= lmbyhb.ykscjw(0); index -= lmbyhb.ykscjw(1))
            {
                int code = value[index];
                rotateHash = ((rotateHash >> lmbyhb.ykscjw(81) & lmbyhb.ykscjw(1)) |
                        (rotateHash << lmbyhb.ykscjw(1) & lmbyhb.ykscjw(199))) ^ code;
            }

            // One more shift step also XORs in the truncated length and the lmbyhb.ykscjw(1273)
            // value.
            rotateHash = ((rotateHash >> lmbyhb.ykscjw(81) & lmbyhb.ykscjw(1)) |
                    (rotateHash << lmbyhb.ykscjw(1) & lmbyhb.ykscjw(199))) ^ value.Length ^ lmbyhb.ykscjw(1273);

            // Both hashes use the same format string and the same substring offsets, so the
            // formatted text must be long enough for those offsets or Substring throws.
            string text = rotateHash.ToString(lmbyha.ykscjw(282556));
            result = string.Concat(text.Substring(lmbyhb.ykscjw(30), lmbyhb.ykscjw(7)),
                text.Substring(lmbyhb.ykscjw(8), lmbyhb.ykscjw(7)));
            text = bitHash.ToString(lmbyha.ykscjw(282556));
            result = string.Concat(result, text.Substring(lmbyhb.ykscjw(30), lmbyhb.ykscjw(7)),
                text.Substring(lmbyhb.ykscjw(8), lmbyhb.ykscjw(7)));
            return result;
        }
    }

    /// <summary>
    /// Writes a variable set of byte sequences gated by flags read from uadbam.avho().
    /// </summary>
    internal class lmbtgz : lmbtdz
    {
        private static readonly byte[] modeTwoData;
        private static readonly byte[] modeTerminator;
        private static readonly byte[] modeFourData;
        private static readonly byte[] optionData;
        private static readonly byte[] mediaPrefix;
        private static readonly byte[] extendedModeSuffix;
        private static readonly byte[] modeOneData;

        public lmbtgz(lmbtgr luc) : base(luc)
        {
        }

        public override void yvufcq(Stream ambm)
        {
        }

        /// <summary>
        /// Runs two independent blocks, so either, both or neither may write. The first runs when
        /// avie() is set and writes mode-dependent bytes, then fixed bytes and avhz()'s data. The
        /// second runs when avhx() is set and appends mediaPrefix and lmbtdz.uadbak.
        /// </summary>
        public virtual void xxgcxp(Stream amcc)
        {
            if (uadbam.avho().avie())
            {
                int colorMode = uadbam.avho().jlvfre();
                // The switch value is the mode minus lmbyhb.ykscjw(1), so each case label is
                // relative to that base. Case 2 writes nothing for its mode.
                switch (colorMode - lmbyhb.ykscjw(1))
                {
                    case 0:
                        amcc.Write(modeOneData, lmbyhb.ykscjw(0), modeOneData.Length);
                        break;

                    case 1:
                        amcc.Write(modeTwoData, lmbyhb.ykscjw(0), modeTwoData.Length);
                        break;

                    case 2:
                        break;

                    case 3:
                        amcc.Write(modeFourData, lmbyhb.ykscjw(0), modeFourData.Length);
                        break;

                    default:
                        // A mode outside the four cases writes data only when it equals
                        // lmbyhb.ykscjw(2). In that case modeTwoData is followed by
                        // extendedModeSuffix, and any other mode adds nothing before the
                        // terminator.
                        if (colorMode == lmbyhb.ykscjw(2))
                        {
                            amcc.Write(modeTwoData, lmbyhb.ykscjw(0), modeTwoData.Length);
                            amcc.Write(extendedModeSuffix, lmbyhb.ykscjw(0), extendedModeSuffix.Length);
                        }

                        break;
                }

                // Written for every mode, including those that wrote nothing above. Whenever
                // avie() is set, the terminator, the single byte and optionData follow the mode
                // bytes.
                amcc.Write(modeTerminator, lmbyhb.ykscjw(0), modeTerminator.Length);
                amcc.WriteByte((byte)lmbyhb.ykscjw(103));
                amcc.Write(optionData, lmbyhb.ykscjw(0), optionData.Length);
                // The array returned by avhz() is written in full, from offset zero to its length.
                var dec = uadbam.avho().avhz();
                amcc.Write(dec, lmbyhb.ykscjw(0), dec.Length);
            }

            if (uadbam.avho().avhx())
            {
                amcc.Write(mediaPrefix, lmbyhb.ykscjw(0), mediaPrefix.Length);
                amcc.Write(lmbtdz.uadbak, lmbyhb.ykscjw(0), lmbtdz.uadbak.Length);
            }
        }

        /// <summary>
        /// Fills the arrays once before the type is first used. Several lmbyha arguments match ones
        /// lmbtgx uses, such as 282553 for both modeTwoData and lmbtgx's landscapePrefix.
        /// </summary>
        static lmbtgz()
        {
            modeTwoData = lmbtbg.avcx(lmbyha.ykscjw(282553));
            modeTerminator = lmbtbg.avcx(lmbyha.ykscjw(282522));
            modeFourData = lmbtbg.avcx(lmbyha.ykscjw(282605));
            optionData = lmbtbg.avcx(lmbyha.ykscjw(282501));
            mediaPrefix = lmbtbg.avcx(lmbyha.ykscjw(282595));
            extendedModeSuffix = lmbtbg.avcx(lmbyha.ykscjw(282574));
            modeOneData = lmbtbg.avcx(lmbyha.ykscjw(282510));
        }
    }

    /// <summary>
    /// Three integer constants, 1 to 3, with no behaviour of their own.
    /// </summary>
    internal class lmbthb
    {
        public const int ldndhw = 1;
        public const int ldndhx = 2;
        public const int ldndhy = 3;
    }
}
