/*
 * Holds a page width, a page height, four margins and a landscape flag as integers, and writes
 * them to a stream as keyword/value pairs. A size passed to phrlmq(ggaeyo) is first compared with
 * a fixed set of standard sizes held on ggaeyl. A match loads stored width and height values;
 * otherwise the size's own dimensions are scaled and truncated. The overloaded getters and setters
 * read and replace the same fields, and phrlmq(Stream) emits whatever they hold at that moment, so
 * the values must be set before it runs. The byte keywords are built once in the static
 * constructor and shared by all instances.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal class ggafcz : 
        ggafab, 
        ggaezz,
        ggaezy,
        ggaeyb
    {
        private static readonly byte[] landscapeKeyword;
        private static readonly byte[] spareKeyword1;
        private static readonly byte[] spareKeyword2;
        private static readonly byte[] spareKeyword3;
        private static readonly byte[] spareKeyword4;
        private static readonly byte[] spareKeyword5;
        private static readonly byte[] spareKeyword6;
        private static readonly byte[] fourthMarginKeyword;
        private static readonly byte[] firstMarginKeyword;
        private static readonly byte[] secondMarginKeyword;
        private static readonly byte[] thirdMarginKeyword;
        private static readonly byte[] heightKeyword;
        private static readonly byte[] widthKeyword;
        /// <summary>
        /// Decides whether the landscape keyword is written. It is set by size matching or by
        /// comparing scaled dimensions, and never by the individual width and height setters.
        /// </summary>
        private bool landscape;
        /// <summary>
        /// These defaults come from the shared lookup and stay in force until a setter or a
        /// size-matching call replaces them.
        /// </summary>
        private int fourthMargin = ggakdd.aibjvo(182);
        private int firstMargin = ggakdd.aibjvo(1250);
        private int secondMargin = ggakdd.aibjvo(1250);
        private int thirdMargin = ggakdd.aibjvo(182);
        private int height = ggakdd.aibjvo(1255);
        private int width = ggakdd.aibjvo(1256);
        /// <summary>
        /// Passes the owner straight to the base class; all fields keep their initial values.
        /// </summary>
        public ggafcz(ggafct owner) : base(owner)
        {
        }

        /// <summary>
        /// Tests the size against nine standard entries in order and stops at the first whose
        /// dimensions both agree. On a match it stores that entry's width and height and copies the
        /// rotated flag into landscape. When rotated is set, the size goes through avfu before any
        /// comparison. If nothing matches and this is not already the rotated pass, the method
        /// calls itself once more with the lookup flag. When that call succeeds, the stored width
        /// and height are swapped so they follow the caller's orientation rather than the entry's.
        /// </summary>
        private bool MatchStandardSize(ggaeyo size, bool rotated)
        {
            if (rotated)
            {
                size = size.avfu();
            }
            if (HasSameSize(size, ggaeyl.sxbpgq))
            {
                width = ggakdd.aibjvo(1257);
                height = ggakdd.aibjvo(1258);
                landscape = rotated;
                return ggakdd.aibjvo(1) != 0;
            }
            if (HasSameSize(size, ggaeyl.sxbpgr))
            {
                width = ggakdd.aibjvo(1259);
                height = ggakdd.aibjvo(1255);
                landscape = rotated;
                return ggakdd.aibjvo(1) != 0;
            }
            if (HasSameSize(size, ggaeyl.sxbpgs))
            {
                width = ggakdd.aibjvo(1260);
                height = ggakdd.aibjvo(1259);
                landscape = rotated;
                return ggakdd.aibjvo(1) != 0;
            }
            if (HasSameSize(size, ggaeyl.sxbpgt))
            {
                width = ggakdd.aibjvo(1261);
                height = ggakdd.aibjvo(1262);
                landscape = rotated;
                return ggakdd.aibjvo(1) != 0;
            }
            if (HasSameSize(size, ggaeyl.sxbphh))
            {
                width = ggakdd.aibjvo(1263);
                height = ggakdd.aibjvo(1264);
                landscape = rotated;
                return ggakdd.aibjvo(1) != 0;
            }
            if (HasSameSize(size, ggaeyl.sxbphi))
            {
                width = ggakdd.aibjvo(1265);
                height = ggakdd.aibjvo(1266);
                landscape = rotated;
                return ggakdd.aibjvo(1) != 0;
            }
            if (HasSameSize(size, ggaeyl.sxbphu))
            {
                width = ggakdd.aibjvo(1267);
                height = ggakdd.aibjvo(1268);
                landscape = rotated;
                return ggakdd.aibjvo(1) != 0;
            }
            if (HasSameSize(size, ggaeyl.sxbpic))
            {
                width = ggakdd.aibjvo(1269);
                height = ggakdd.aibjvo(1270);
                landscape = rotated;
                return ggakdd.aibjvo(1) != 0;
            }
            if (HasSameSize(size, ggaeyl.sxbpib))
            {
                width = ggakdd.aibjvo(1271);
                height = ggakdd.aibjvo(1272);
                landscape = rotated;
                return ggakdd.aibjvo(1) != 0;
            }
            if (!rotated && this.MatchStandardSize(size, ggakdd.aibjvo(1) != 0))
            {
                // A three-step swap through a temporary. Without it the values would stay in the
                // orientation of the matched standard entry.
                int i = width;
                width = height;
                height = i;
                return ggakdd.aibjvo(1) != 0;
            }
            return ggakdd.aibjvo(0) != 0;
        }
        /// <summary>
        /// Both dimensions must agree by ggaewc.cojupn. The caveid comparison runs only after the
        /// wfkdts values already agree.
        /// </summary>
        private static bool HasSameSize(ggaeyo size, ggaeyo other)
        {
            if (ggaewc.cojupn(size.wfkdts, other.wfkdts))
            {
                return ggaewc.cojupn(size.caveid, other.caveid);
            }
            return ggakdd.aibjvo(0) != 0;
        }
        /// <summary>
        /// The getters and setters below pair up by overload name: phrlmq is the fourth margin,
        /// phrlmr the first, phrlms the second, phrlmt the third, phrlmu the height and phrlmv the
        /// width. The setters store values without any range checks.
        /// </summary>
        public int phrlmq()
        {
            return fourthMargin;
        }

        public int phrlmr()
        {
            return firstMargin;
        }

        public int phrlms()
        {
            return secondMargin;
        }

        public int phrlmt()
        {
            return thirdMargin;
        }

        public int phrlmu()
        {
            return height;
        }

        public int phrlmv()
        {
            return width;
        }

        public void phrlmq(int value)
        {
            fourthMargin = value;
        }

        public void phrlmr(int value)
        {
            firstMargin = value;
        }

        public void phrlms(int value)
        {
            secondMargin = value;
        }

        public void phrlmt(int value)
        {
            thirdMargin = value;
        }

        public void phrlmu(int value)
        {
            height = value;
        }
        /// <summary>
        /// Scaling is used only when no standard size matches. Each dimension is multiplied by
        /// ayer(91), and the int cast truncates toward zero. landscape is true only when width
        /// strictly exceeds height: a scaled 100 wide by 50 high gives true, and a square gives
        /// false.
        /// </summary>
        public void phrlmq(ggaeyo size)
        {
            if (this.MatchStandardSize(size, ggakdd.aibjvo(0) != 0))
            {
                return;
            }
            height = (int)(size.caveid * ggakdd.ayer(91));
            width = (int)(size.wfkdts * ggakdd.ayer(91));
            landscape = width > height;
        }
        public void phrlmv(int value)
        {
            width = value;
        }
        /// <summary>
        /// Writes nothing; this object's values reach a stream only through phrlmq(Stream).
        /// </summary>
        public override void ywacxk(Stream stream)
        {
        }
        /// <summary>
        /// The order is fixed: the optional landscape keyword, width, height, the qinxdg.rouoqv
        /// call, then the first, second, third and fourth margins. qesavc converts each value
        /// twice, once for the bytes and once for the length, so both calls must yield the same
        /// byte count for a complete write.
        /// </summary>
        public void phrlmq(Stream output)
        {
            if (landscape)
            {
                output.Write(landscapeKeyword, ggakdd.aibjvo(0), landscapeKeyword.Length);
            }
            output.Write(widthKeyword, ggakdd.aibjvo(0), widthKeyword.Length);
            output.Write(qesavc(width), ggakdd.aibjvo(0), qesavc(width).Length);
            output.Write(heightKeyword, ggakdd.aibjvo(0), heightKeyword.Length);
            output.Write(qesavc(height), ggakdd.aibjvo(0), qesavc(height).Length);
            qinxdg.rouoqv(output);
            output.Write(firstMarginKeyword, ggakdd.aibjvo(0), firstMarginKeyword.Length);
            output.Write(qesavc(firstMargin), ggakdd.aibjvo(0), qesavc(firstMargin).Length);
            output.Write(secondMarginKeyword, ggakdd.aibjvo(0), secondMarginKeyword.Length);
            output.Write(qesavc(secondMargin), ggakdd.aibjvo(0), qesavc(secondMargin).Length);
            output.Write(thirdMarginKeyword, ggakdd.aibjvo(0), thirdMarginKeyword.Length);
            output.Write(qesavc(thirdMargin), ggakdd.aibjvo(0), qesavc(thirdMargin).Length);
            output.Write(fourthMarginKeyword, ggakdd.aibjvo(0), fourthMarginKeyword.Length);
            output.Write(qesavc(fourthMargin), ggakdd.aibjvo(0), qesavc(fourthMargin).Length);
        }
        /// <summary>
        /// Runs once before the type is first used, turning each looked-up string into bytes
        /// through ggaexi.avfh. The six spare arrays are loaded here along with the rest.
        /// </summary>
        static ggafcz()
        {
            landscapeKeyword = ggaexi.avfh(ggakdc.aibjvo(315077));
            spareKeyword1 = ggaexi.avfh(ggakdc.aibjvo(315244));
            spareKeyword2 = ggaexi.avfh(ggakdc.aibjvo(315031));
            spareKeyword3 = ggaexi.avfh(ggakdc.aibjvo(315040));
            spareKeyword4 = ggaexi.avfh(ggakdc.aibjvo(315237));
            spareKeyword5 = ggaexi.avfh(ggakdc.aibjvo(315094));
            spareKeyword6 = ggaexi.avfh(ggakdc.aibjvo(315234));
            fourthMarginKeyword = ggaexi.avfh(ggakdc.aibjvo(315013));
            firstMarginKeyword = ggaexi.avfh(ggakdc.aibjvo(315065));
            secondMarginKeyword = ggaexi.avfh(ggakdc.aibjvo(315059));
            thirdMarginKeyword = ggaexi.avfh(ggakdc.aibjvo(315054));
            heightKeyword = ggaexi.avfh(ggakdc.aibjvo(315039));
            widthKeyword = ggaexi.avfh(ggakdc.aibjvo(315102));
        }
    }
}
