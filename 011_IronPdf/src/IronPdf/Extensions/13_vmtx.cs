/*
 * Two table readers built on kbljgn, and each one parses in its constructor, so a constructed
 * object is already filled. kbljgx takes a ushort and then a short from tejuas. kbljgy, tagged
 * vmtx, sizes its arrays from the kbljgt and kbljgz objects that tejuas exposes, then reads kbljgu
 * entries followed by trailing shorts. Any failure while reading comes out as
 * InvalidOperationException, with the original exception kept as the inner one.
 */
using System;

namespace IronPdf.Extensions
{
    internal class kbljgx : kbljgn
    {
        public const string tejuam = "----";

        public ushort tejucs;

        public short tejuct;

        public kbljgx(kbljgl font) : base(font, kbljmn.uemyro("", 59022))
        {
            desxxs();
        }

        public void desxxs()
        {
            try
            {
                this.tejucs = this.tejuas.zjn();
                this.tejuct = this.tejuas.zjm();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(kbliwx.ulhxtu, ex);
            }
        }
    }

    internal class kbljgy : kbljgn
    {
        public const string tejuam = "vmtx";

        public kbljgu[] tejudd;

        public short[] tejude;

        public kbljgy(kbljgl font) : base(font, kbljmn.uemyro("", 60946))
        {
            xrmrwd();
            throw new NotImplementedException(kbljmn.uemyro("", 60863));
        }

        /// <summary>
        /// The entry count comes from the header's tejucr and the total from maxp.tejudf. For
        /// example, tejucr 4 and tejudf 10 give four kbljgu entries built from tejuas and then six
        /// shorts stored in tejude.
        /// </summary>
        public void xrmrwd()
        {
            int remaining = default(int),
                index = default(int);

            try
            {
                kbljgt header = this.tejuas.qujxke;
                kbljgz maxp = this.tejuas.qujxka;

                // Without both objects there is nothing to size the arrays from, so the method
                // returns and tejudd and tejude stay null.
                if (header == null || maxp == null)
                {
                    return;
                }

                int count = header.tejucr;

                index = kbljmm.ohbdnm(0);
                tejudd = new kbljgu[count];
                // This is computed in int, so a tejudf smaller than count gives a negative value
                // rather than wrapping around.
                remaining = maxp.tejudf - count;

                for (; index < count; index += kbljmm.ohbdnm(1))
                {
                    tejudd[index] = new kbljgu(this.tejuas);
                }

                // When remaining is not above kbljmm.ohbdnm(0), no trailing shorts are read and
                // tejude is left null.
                if (remaining > kbljmm.ohbdnm(0))
                {
                    tejude = new short[remaining];

                    for (var i = kbljmm.ohbdnm(0); i < remaining; i += kbljmm.ohbdnm(1))
                    {
                        tejude[i] = this.tejuas.zjm();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(kbliwx.ulhxtu, ex);
            }
        }
    }
}
