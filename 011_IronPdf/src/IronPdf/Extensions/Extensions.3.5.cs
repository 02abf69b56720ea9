using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds only integer constants and has no behaviour; many values repeat under different names
    /// (1, 2 and 3 each appear several times), so a value by itself does not tell which name a
    /// caller used.
    /// </summary>
    internal class nexahn
    {
        public const int dqeywo = 0;

        public const int dqeywp = 1;

        public const int dqeywq = 2;

        public const int dqeywr = 5;

        public const int dqeyws = 4;

        public const int dqeywt = 3;

        public const int dqeywu = 2;

        public const int dqeywv = 1;

        public const int dqeyww = 8;

        public const int dqeywx = 3;

        public const int dqeywy = 4;

        public const int dqeywz = 2;

        public const int dqeyxa = 32771;

        public const int dqeyxb = 32947;

        public const int dqeyxc = 32946;

        public const int dqeyxd = 32898;

        public const int dqeyxe = 32895;

        public const int dqeyxf = 32896;

        public const int dqeyxg = 32897;

        public const int dqeyxh = 34661;

        public const int dqeyxi = 7;

        public const int dqeyxj = 5;

        public const int dqeyxk = 32766;

        public const int dqeyxl = 1;

        public const int dqeyxm = 6;

        public const int dqeyxn = 32773;

        public const int dqeyxo = 32908;

        public const int dqeyxp = 32909;

        public const int dqeyxq = 34676;

        public const int dqeyxr = 34677;

        public const int dqeyxs = 32809;

        public const int dqeyxt = 1;

        public const int dqeyxu = 2;

        public const int dqeyxv = 0;

        public const int dqeyxw = 4;

        public const int dqeyxx = 2;

        public const int dqeyxy = 1;

        public const int dqeyxz = 2;

        public const int dqeyya = 1;

        public const int dqeyyb = 5;

        public const int dqeyyc = 4;

        public const int dqeyyd = 3;

        public const int dqeyye = 2;

        public const int dqeyyf = 1;

        public const int dqeyyg = 1;

        public const int dqeyyh = 4;

        public const int dqeyyi = 2;

        public const int dqeyyj = 2;

        public const int dqeyyk = 1;

        public const int dqeyyl = 1;

        public const int dqeyym = 14;

        public const int dqeyyn = 1;

        public const int dqeyyo = 3;

        public const int dqeyyp = 2;

        public const int dqeyyq = 4;

        public const int dqeyyr = 3;

        public const int dqeyys = 8;

        public const int dqeyyt = 5;

        public const int dqeyyu = 7;

        public const int dqeyyv = 6;

        public const int dqeyyw = 1;

        public const int dqeyyx = 2;

        public const int dqeyyy = 8;

        public const int dqeyyz = 32844;

        public const int dqeyza = 32845;

        public const int dqeyzb = 4;

        public const int dqeyzc = 1;

        public const int dqeyzd = 0;

        public const int dqeyze = 3;

        public const int dqeyzf = 2;

        public const int dqeyzg = 5;

        public const int dqeyzh = 6;

        public const int dqeyzi = 1;

        public const int dqeyzj = 2;

        public const int dqeyzk = 3;

        public const int dqeyzl = 2;

        public const int dqeyzm = 1;

        public const int dqeyzn = 6;

        public const int dqeyzo = 5;

        public const int dqeyzp = 3;

        public const int dqeyzq = 2;

        public const int dqeyzr = 1;

        public const int dqeyzs = 4;

        public const int dqeyzt = 1;

        public const int dqeyzu = 3;

        public const int dqeyzv = 2;

        public const int dqeyzw = 315;

        public const int dqeyzx = 326;

        public const int dqeyzy = 258;

        public const int dqeyzz = 265;

        public const int dqezaa = 264;

        public const int dqezab = 327;

        public const int dqezac = 320;

        public const int dqezad = 300;

        public const int dqezae = 259;

        public const int dqezaf = 328;

        public const int dqezag = 33432;

        public const int dqezah = 32996;

        public const int dqezai = 306;

        public const int dqezaj = 65535;

        public const int dqezak = 269;

        public const int dqezal = 336;

        public const int dqezam = 338;

        public const int dqezan = 34908;

        public const int dqezao = 34910;

        public const int dqezap = 34909;

        public const int dqezaq = 34929;

        public const int dqezar = 266;

        public const int dqezas = 34232;

        public const int dqezat = 289;

        public const int dqezau = 288;

        public const int dqezav = 291;

        public const int dqezaw = 290;

        public const int dqezax = 292;

        public const int dqezay = 293;

        public const int dqezaz = 321;

        public const int dqezba = 316;

        public const int dqezbb = 34675;

        public const int dqezbc = 32997;

        public const int dqezbd = 270;

        public const int dqezbe = 257;

        public const int dqezbf = 256;

        public const int dqezbg = 333;

        public const int dqezbh = 332;

        public const int dqezbi = 34021;

        public const int dqezbj = 34020;

        public const int dqezbk = 34024;

        public const int dqezbl = 34026;

        public const int dqezbm = 34029;

        public const int dqezbn = 34017;

        public const int dqezbo = 34022;

        public const int dqezbp = 34018;

        public const int dqezbq = 34023;

        public const int dqezbr = 34025;

        public const int dqezbs = 34027;

        public const int dqezbt = 34019;

        public const int dqezbu = 34016;

        public const int dqezbv = 34028;

        public const int dqezbw = 34750;

        public const int dqezbx = 521;

        public const int dqezby = 520;

        public const int dqezbz = 514;

        public const int dqezca = 513;

        public const int dqezcb = 517;

        public const int dqezcc = 518;

        public const int dqezcd = 512;

        public const int dqezce = 519;

        public const int dqezcf = 515;

        public const int dqezcg = 347;

        public const int dqezch = 271;

        public const int dqezci = 32995;

        public const int dqezcj = 281;

        public const int dqezck = 280;

        public const int dqezcl = 272;

        public const int dqezcm = 334;

        public const int dqezcn = 274;

        public const int dqezco = 255;

        public const int dqezcp = 285;

        public const int dqezcq = 297;

        public const int dqezcr = 262;

        public const int dqezcs = 34377;

        public const int dqezct = 33304;

        public const int dqezcu = 33301;

        public const int dqezcv = 33300;

        public const int dqezcw = 33306;

        public const int dqezcx = 33305;

        public const int dqezcy = 33302;

        public const int dqezcz = 33303;

        public const int dqezda = 284;

        public const int dqezdb = 317;

        public const int dqezdc = 319;

        public const int dqezdd = 532;

        public const int dqezde = 32953;

        public const int dqezdf = 32956;

        public const int dqezdg = 32954;

        public const int dqezdh = 32955;

        public const int dqezdi = 296;

        public const int dqezdj = 33723;

        public const int dqezdk = 278;

        public const int dqezdl = 339;

        public const int dqezdm = 277;

        public const int dqezdn = 341;

        public const int dqezdo = 340;

        public const int dqezdp = 305;

        public const int dqezdq = 37439;

        public const int dqezdr = 279;

        public const int dqezds = 273;

        public const int dqezdt = 254;

        public const int dqezdu = 330;

        public const int dqezdv = 337;

        public const int dqezdw = 263;

        public const int dqezdx = 325;

        public const int dqezdy = 32998;

        public const int dqezdz = 323;

        public const int dqezea = 324;

        public const int dqezeb = 322;

        public const int dqezec = 301;

        public const int dqezed = 318;

        public const int dqezee = 33405;

        public const int dqezef = 286;

        public const int dqezeg = 282;

        public const int dqezeh = 529;

        public const int dqezei = 531;

        public const int dqezej = 530;

        public const int dqezek = 287;

        public const int dqezel = 283;

        public const int dqezem = 1;

        public const int dqezen = 2;
    }

    internal partial class nexaho
    {
        private static readonly int[] typeSizes;

        /// <summary>
        /// Entries for the loaded directory; it is indexed by the positions stored in fieldIndex,
        /// not by tag, so the two must be filled together.
        /// </summary>
        private nexahq[] fields;

        /// <summary>
        /// Fixed once in the constructor from the header marker; every instance Read* helper
        /// branches on it to choose between a pair of nexafa readers.
        /// </summary>
        private readonly bool isBigEndian;

        private long nextDirectoryOffset;

        private int entryCount;

        /// <summary>
        /// Maps a boxed int tag to an index into fields. Looking up a tag that is absent yields
        /// null: zco turns that into a null result, but the typed accessors cast it straight to
        /// int, which throws NullReferenceException.
        /// </summary>
        private readonly Hashtable fieldIndex = new Hashtable();

        /// <summary>
        /// Starts as nexayw.uugero(6) and is handed out unchanged by zcz unless the directory
        /// reader replaces it.
        /// </summary>
        private long directoryOffset = nexayw.uugero(6);

        /// <summary>
        /// Leaves fields unset, so the accessors cannot be used on an instance built this way until
        /// something else fills the index.
        /// </summary>
        private nexaho()
        {

        }

        /// <summary>
        /// Opens the directory-th directory by counting from the header. The entry position read
        /// from weffwo is saved first and passed back to byipjs at the end, so callers keep their
        /// place. If an exception is thrown, that final call is skipped and the stream is left
        /// wherever reading stopped.
        /// </summary>
        public nexaho(nexafa stream, int directory)
        {
            long savedPosition = stream.weffwo;
            stream.byipjs(nexayw.uugero(0));
            int endian = stream.byipjw();
            // Both the order marker and the magic value below are checked before anything depends
            // on isBigEndian, so an unrecognised file is rejected before any link is followed.
            if (!IsValidEndianTag(endian))
            {
                throw new InvalidOperationException(nexayx.ecopfq("", 61054));
            }
            isBigEndian = (endian == nexayw.uugero(12));
            if (ReadUnsignedShort(stream) != nexayw.uugero(14))
            {
                throw new InvalidOperationException(nexayx.ecopfq("", 63607));
            }
            long offset = ReadUnsignedInt(stream);
            // Each pass consumes one directory: it jumps to offset, reads the entry count, passes
            // over uugero(80) times that many bytes of entries, and reads the link to the next
            // directory. A zero link met before the requested directory is reached means the chain
            // is too short, and the constructor throws.
            for (int index = nexayw.uugero(0); index < directory; index += nexayw.uugero(2))
            {
                if (offset == 0L)
                {
                    throw new InvalidOperationException(nexayx.ecopfq("", 61896));
                }
                stream.byipjs(offset);
                int entries = ReadUnsignedShort(stream);
                stream.yzl(nexayw.uugero(80) * entries);
                offset = ReadUnsignedInt(stream);
            }
            // After the loop, offset holds the link to the wanted directory, which ckhxvd(stream)
            // then parses into fields and fieldIndex.
            stream.byipjs(offset);
            ckhxvd(stream);
            stream.byipjs(savedPosition);
        }

        /// <summary>
        /// Like the other constructor, but it starts walking from an offset the caller supplies
        /// rather than from the link stored in the header. The order marker is still read and
        /// checked, but the magic value is not. Each pass here reads the count at the current
        /// position and then follows the link straight away.
        /// </summary>
        public nexaho(nexafa stream, long offset, int directory)
        {
            long savedPosition = stream.weffwo;
            stream.byipjs(nexayw.uugero(0));
            int endian = stream.byipjw();
            if (!IsValidEndianTag(endian))
            {
                throw new InvalidOperationException(nexayx.ecopfq("", 62645));
            }
            isBigEndian = (endian == nexayw.uugero(12));
            stream.byipjs(offset);
            for (int index = nexayw.uugero(0); index < directory; index += nexayw.uugero(2))
            {
                int entries = ReadUnsignedShort(stream);
                stream.yzl(nexayw.uugero(80) * entries);
                offset = ReadUnsignedInt(stream);
                stream.byipjs(offset);
            }
            ckhxvd(stream);
            stream.byipjs(savedPosition);
        }

        /// <summary>
        /// Accepts uugero(12) outright. For uugero(13) the result is whether uugero(2) is nonzero,
        /// and any other marker is rejected.
        /// </summary>
        private static bool IsValidEndianTag(int endian)
        {
            if (endian != nexayw.uugero(13))
            {
                return endian == nexayw.uugero(12);
            }
            return nexayw.uugero(2) != 0;
        }

        /// <summary>
        /// Uses yyt when the data is big-endian and yza otherwise. Each Read* helper below has the
        /// same two-way shape, differing only in the pair of nexafa calls.
        /// </summary>
        private double ReadDouble(nexafa stream)
        {
            bool flag;
            if (isBigEndian)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            if (flag)
            {
                return stream.yyt();
            }
            return stream.yza();
        }

        private float ReadFloat(nexafa stream)
        {
            bool flag;
            if (isBigEndian)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            if (flag)
            {
                return stream.yyu();
            }
            return stream.yzb();
        }

        private int ReadInt(nexafa stream)
        {
            bool flag;
            if (isBigEndian)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            if (flag)
            {
                return stream.yzc();
            }
            return stream.byipju();
        }

        private long ReadLong(nexafa stream)
        {
            bool flag;
            if (isBigEndian)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            if (flag)
            {
                return stream.yyw();
            }
            return stream.yzd();
        }

        private short ReadShort(nexafa stream)
        {
            bool flag;
            if (isBigEndian)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            if (flag)
            {
                return stream.yyx();
            }
            return stream.yze();
        }

        /// <summary>
        /// Returns long so that four-byte values above int.MaxValue stay positive; offsets and
        /// links are read through this.
        /// </summary>
        private long ReadUnsignedInt(nexafa stream)
        {
            bool flag;
            if (isBigEndian)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            if (flag)
            {
                return stream.yzh();
            }
            return stream.yzj();
        }

        /// <summary>
        /// Static twin that takes the byte order as an argument, for zcn, which runs without an
        /// instance and so has no isBigEndian.
        /// </summary>
        private static long ReadUnsignedInt(nexafa stream, bool bigEndian)
        {
            bool flag;
            if (bigEndian)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            if (flag)
            {
                return stream.yzh();
            }
            return stream.yzj();
        }

        /// <summary>
        /// Returns int so two-byte values up to 65535 are not sign-extended; entry counts and the
        /// magic value are read through this.
        /// </summary>
        private int ReadUnsignedShort(nexafa stream)
        {
            bool flag;
            if (isBigEndian)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            if (flag)
            {
                return stream.byipjw();
            }
            return stream.byipjx();
        }

        private static int ReadUnsignedShort(nexafa stream, bool bigEndian)
        {
            bool flag;
            if (bigEndian)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            if (flag)
            {
                return stream.byipjw();
            }
            return stream.byipjx();
        }

        /// <summary>
        /// The loop body runs at most once. It returns the entry for tag, or null when the tag is
        /// not indexed, so it is the one lookup that does not throw for a missing tag.
        /// </summary>
        public nexahq zco(int tag)
        {
            object obj;
            for (obj = fieldIndex[tag]; obj != null; obj = null)
            {
                return fields[(int)obj];
            }
            return null;
        }

        /// <summary>
        /// Shorthand for element uugero(0) of the tag's byte values; zcq, zcr and zcs are the same
        /// shorthand for double, float and long.
        /// </summary>
        public byte zcp(int tag)
        {
            return ckhxvd(tag, nexayw.uugero(0));
        }

        /// <summary>
        /// Reads the index-th byte of the entry's rjgxfh() result. It throws when the tag is
        /// missing because of the unboxing cast.
        /// </summary>
        public byte ckhxvd(int tag, int index)
        {
            int position = (int)fieldIndex[tag];
            return fields[position].rjgxfh()[index];
        }

        public double zcq(int tag)
        {
            return zcw(tag, nexayw.uugero(0));
        }

        /// <summary>
        /// Same lookup as ckhxvd(int, int), but it reads element index as a double through the
        /// entry's rjgxfh(int) overload.
        /// </summary>
        public double zcw(int tag, int index)
        {
            int position = (int)fieldIndex[tag];
            return fields[position].rjgxfh(index);
        }

        public float zcr(int tag)
        {
            return zcx(tag, nexayw.uugero(0));
        }

        public float zcx(int tag, int index)
        {
            int position = (int)fieldIndex[tag];
            return fields[position].zdo(index);
        }

        public long zcs(int tag)
        {
            return zcy(tag, nexayw.uugero(0));
        }

        public long zcy(int tag, int index)
        {
            int position = (int)fieldIndex[tag];
            return fields[position].zdq(index);
        }

        /// <summary>
        /// Hands out the internal array itself, so a caller that changes it also changes what the
        /// tag accessors return.
        /// </summary>
        public nexahq[] ckhxvd()
        {
            return fields;
        }

        public long zcz()
        {
            return directoryOffset;
        }

        public long ckhxve()
        {
            return nextDirectoryOffset;
        }

        /// <summary>
        /// Counts the directories in the chain without building an instance. It reads the order
        /// marker and magic value as the constructors do, takes the first link from position
        /// uugero(1), and follows links until one is zero.
        /// </summary>
        public static int zcn(nexafa stream)
        {
            long savedPosition = stream.weffwo;
            stream.byipjs(nexayw.uugero(0));
            int endian = stream.byipjw();
            if (!IsValidEndianTag(endian))
            {
                throw new InvalidOperationException(nexayx.ecopfq("", 63395));
            }
            bool bigEndian = endian == nexayw.uugero(12);
            if (ReadUnsignedShort(stream, bigEndian) != nexayw.uugero(14))
            {
                throw new InvalidOperationException(nexayx.ecopfq("", 62404));
            }
            stream.byipjs(nexayw.uugero(1));
            long offset = ReadUnsignedInt(stream, bigEndian);
            int count = nexayw.uugero(0);
            // Records each offset already followed, so a chain whose link points back to an
            // earlier directory stops instead of looping forever.
            Hashtable visitedOffsets = new Hashtable();
            while (offset != 0L)
            {
                if (visitedOffsets.ContainsKey(offset))
                {
                    break;
                }
                visitedOffsets[offset] = true;
                // The count is raised before the directory is read, so a directory whose read hits
                // EndOfStreamException is still counted.
                count += nexayw.uugero(2);
                try
                {
                    stream.byipjs(offset);
                    int entries = ReadUnsignedShort(stream, bigEndian);
                    stream.yzl(nexayw.uugero(80) * entries);
                    offset = ReadUnsignedInt(stream, bigEndian);
                }
                catch (EndOfStreamException)
                {
                    // A truncated file ends the count instead of failing. Only
                    // EndOfStreamException is caught, and any other exception skips the position
                    // restore below.
                    break;
                }
            }
            stream.byipjs(savedPosition);
            return count;
        }

        public int zda()
        {
            return entryCount;
        }

        /// <summary>
        /// Copies the tags in Hashtable enumeration order, which is not sorted and not guaranteed
        /// to match the order of fields.
        /// </summary>
        public int[] zdb()
        {
            int[] array = new int[fieldIndex.Count];
            fieldIndex.Keys.CopyTo(array, nexayw.uugero(0));
            return array;
        }

        public bool zdc()
        {
            return isBigEndian;
        }

        /// <summary>
        /// Lets a caller check for a tag before using the typed accessors, which throw when it is
        /// absent.
        /// </summary>
        public bool zct(int tag)
        {
            return fieldIndex.ContainsKey(tag);
        }
    }
}
