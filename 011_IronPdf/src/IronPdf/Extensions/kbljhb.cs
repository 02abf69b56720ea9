/*
 * Reads the OS/2-tagged table in its constructor and fills fields in read order, not declaration
 * order; for example, tejueo is declared second but read after tejuen. tejubi is read first and
 * controls the tail. Fields after tejufb are read only when tejubi reaches kbljmm.ohbdnm(1), and
 * the last five only when it reaches ohbdnm(5); otherwise they keep their default of zero. ggcxwi
 * and ggcxwj test bits of tejueu after parsing.
 */
using System;

namespace IronPdf.Extensions
{
    internal class kbljhb : kbljgn
    {
        public const string tejuam = "OS/2";

        public ushort tejubi;

        public byte[] tejueo;

        public short tejudz;

        public ushort tejuea;

        public ushort tejueb;

        public ushort tejuec;

        public short tejued;

        public short tejuee;

        public short tejuef;

        public short tejueg;

        public short tejueh;

        public short tejuei;

        public short tejuej;

        public short tejuek;

        public short tejuel;

        public short tejuem;

        public short tejuen;

        public uint tejuep;

        public uint tejueq;

        public uint tejuer;

        public uint tejues;

        public string tejuet;

        public ushort tejueu;

        public ushort tejuev;

        public ushort tejuew;

        public short tejuex;

        public short tejuey;

        public short tejuez;

        public ushort tejufa;

        public ushort tejufb;

        public uint tejufc;

        public uint tejufd;

        public short tejufe;

        public short tejuff;

        public ushort tejufg;

        public ushort tejufh;

        public ushort tejufi;

        /// <summary>
        /// The bits in fsSelection have these meanings
        /// </summary>
        [Flags]
        public enum ijmnls : ushort
        {
            rnlxeq = 1,

            rnlxer = 32,

            rnlxes = 64
        }

        /// <summary>
        /// True when tejueu shares any set bit with the mask kbljmm.ohbdnm(38). The result of the
        /// &amp; is an int, which is compared against kbljmm.ohbdnm(0).
        /// </summary>
        public bool ggcxwi => (tejueu & kbljmm.ohbdnm(38)) > kbljmm.ohbdnm(0);

        /// <summary>
        /// Same test as ggcxwi, using the mask kbljmm.ohbdnm(1).
        /// </summary>
        public bool ggcxwj => (tejueu & kbljmm.ohbdnm(1)) > kbljmm.ohbdnm(0);

        public kbljhb(kbljgl font) : base(font, kbljmn.uemyro(tejuam, 62480))
        {
            cyplfs();
        }

        /// <summary>
        /// Each field is filled by one call on tejuas in a fixed sequence, so adding or moving a
        /// read shifts every field after it. zjf supplies the shorts, zjg the ushorts and zji the
        /// uints.
        /// </summary>
        public void cyplfs()
        {
            try
            {
                tejubi = tejuas.zjg();
                tejudz = tejuas.zjf();
                tejuea = tejuas.zjg();
                tejueb = tejuas.zjg();
                tejuec = tejuas.zjg();
                tejued = tejuas.zjf();
                tejuee = tejuas.zjf();
                tejuef = tejuas.zjf();
                tejueg = tejuas.zjf();
                tejueh = tejuas.zjf();
                tejuei = tejuas.zjf();
                tejuej = tejuas.zjf();
                tejuek = tejuas.zjf();
                tejuel = tejuas.zjf();
                tejuem = tejuas.zjf();
                tejuen = tejuas.zjf();
                // tejueo takes a byte block from zjp with the argument kbljmm.ohbdnm(16), and
                // tejuet below takes a string from zjo with the argument ohbdnm(2).
                this.tejueo = this.tejuas.zjp(kbljmm.ohbdnm(16));
                this.tejuep = tejuas.zji();
                tejueq = tejuas.zji();
                tejuer = tejuas.zji();
                tejues = tejuas.zji();
                tejuet = tejuas.zjo(kbljmm.ohbdnm(2));
                // tejueu is the value that the ggcxwi and ggcxwj properties mask.
                tejueu = tejuas.zjg();
                this.tejuev = tejuas.zjg();
                tejuew = tejuas.zjg();
                tejuex = tejuas.zjf();
                tejuey = tejuas.zjf();
                tejuez = tejuas.zjf();
                tejufa = tejuas.zjg();
                tejufb = tejuas.zjg();

                // This is an early return: when tejubi is below ohbdnm(1), tejufc onward stay at
                // 0, and no flag marks them as unread.
                if (tejubi < kbljmm.ohbdnm(1))
                {
                    return;
                }

                tejufc = tejuas.zji();
                tejufd = tejuas.zji();

                // A tejubi of at least ohbdnm(1) but below ohbdnm(5) reads only tejufc and tejufd,
                // leaving tejufe through tejufi at 0.
                if (tejubi < kbljmm.ohbdnm(5))
                {
                    return;
                }

                tejufe = tejuas.zjf();
                tejuff = tejuas.zjf();
                tejufg = tejuas.zjg();
                tejufh = tejuas.zjg();
                tejufi = tejuas.zjg();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(kbliwx.ulhxtu, ex);
            }
        }
    }
}
