/*
 * Adapts an owning oqlkog instance to the oqlknh interface through the nested xndxrr class, which
 * keeps no state of its own and forwards each member to the owner. jvpgrw calls jvpgrx with the
 * fixed arguments true and 0. Three nested types hold data: xndxrk is a set of mutable public
 * fields, xndxrn an immutable record of an array segment and its position, and xndxrq a node that
 * can copy another node while keeping a link to it.
 */
using System;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal sealed partial class oqlkog : oqlkob, oqlkme, oqlkmf
    {
        private Task<oqlklp<int, int>> jvpgrw()
        {
            return jvpgrx(true, 0);
        }

        private class xndxrk
        {
            public bool pjjsin;

            public byte[] pjjsip;

            public int pjjsiq;

            public Uri pjjsir;

            public string pjjsis;

            public oqlkmw pjjsit;

            public oqlknz pjjsiu;

            /// <summary>
            /// pjjsiw is set to null explicitly; the other fields start at their type defaults.
            /// </summary>
            public oqlkog.xndxrl pjjsiw = null;

            public xndxrk()
            {
            }
        }

        /// <summary>
        /// All fields are readonly, so an instance cannot change once built; fpwock still holds the
        /// caller's array reference, not a copy, so the array's contents can change through other
        /// references.
        /// </summary>
        private struct xndxrn
        {
            public readonly int fpwocj;

            public readonly char[] fpwock;

            public readonly int fpwocl;

            public readonly int fpwocm;

            public readonly int fpwocn;

            public readonly int fpwoco;

            public readonly char fpwocp;

            public xndxrn(int id, char[] chars, int offset, int length, int line, int column, char marker)
            {
                fpwocj = id;
                fpwock = chars;
                fpwocl = offset;
                fpwocm = length;
                fpwocn = line;
                fpwoco = column;
                fpwocp = marker;
            }
        }

        private class xndxrq
        {
            internal oqlkod afxsdj;

            internal string afxsdk;

            internal string afxsdl;

            internal oqlkog.xndxrq afxsdm;

            /// <summary>
            /// A default node has empty strings rather than null and no parent, so it ends any
            /// chain built by the copy constructor.
            /// </summary>
            internal xndxrq()
            {
                afxsdk = string.Empty;
                afxsdm = null;
                afxsdl = string.Empty;
            }

            /// <summary>
            /// Copies every field but stores the source itself in afxsdm, so repeated copying forms
            /// a chain: copying A gives B with afxsdm = A, and copying B gives C with afxsdm = B.
            /// </summary>
            internal xndxrq(oqlkog.xndxrq source)
            {
                afxsdj = source.afxsdj;
                afxsdk = source.afxsdk;
                afxsdm = source;
                afxsdl = source.afxsdl;
            }
        }

        internal partial class xndxrr : oqlknh
        {
            /// <summary>
            /// Set once in the constructor; every interface member below reads or writes through
            /// it.
            /// </summary>
            private oqlkog aqmnfw;

            internal xndxrr(oqlkog owner)
            {
                aqmnfw = owner;
            }

            /// <summary>
            /// Five members (mvmjnf, mvmjng, mvmjnh, mvmjni, mvmjnj) read the same owner member
            /// ltcsnm as five different types, and two (mvmjnn, mvmjnm) read ltcsnq as bool and
            /// int.
            /// </summary>
            oqlkmt oqlknh.mvmjnf => aqmnfw.ltcsnm;

            oqlkmf oqlknh.mvmjng => aqmnfw.ltcsnm;

            Uri oqlknh.mvmjnh => aqmnfw.ltcsnm;

            bool oqlknh.mvmjnn => aqmnfw.ltcsnq;

            char[] oqlknh.mvmjni => aqmnfw.ltcsnm;

            int oqlknh.mvmjnj => aqmnfw.ltcsnm;

            int oqlknh.mvmjnk
            {
                get
                {
                    return aqmnfw.ltcsnn;
                }
                // Writes go straight to the owner, so a value set here is visible to the owner and
                // to every other adapter over it.
                set
                {
                    aqmnfw.ltcsnn = value;
                }
            }

            int oqlknh.mvmjno => aqmnfw.ltcsno;

            bool oqlknh.mvmjnp => aqmnfw.ltcsnr;

            void oqlknh.hywboi(int value)
            {
                aqmnfw.jvpgit(value);
            }

            int oqlknh.mvmjnl => aqmnfw.ltcsnp;

            int oqlknh.mvmjnm => aqmnfw.ltcsnq;

            int oqlknh.hywboh()
            {
                return aqmnfw.jvpgiu();
            }

            int oqlknh.hywboj(oqlkmd item)
            {
                return aqmnfw.jvpgiv(item);
            }

            int oqlknh.hywbok(bool flag, oqlkmd item)
            {
                return aqmnfw.jvpgiw(flag, item);
            }

            void oqlknh.hywbol(oqlkmd item)
            {
                aqmnfw.jvpgix(item);
            }

            void oqlknh.hywbom(oqlkmd item)
            {
                aqmnfw.jvpgiy(item);
            }

            bool oqlknh.hywbon(oqlknf item, out int result)
            {
                return aqmnfw.jvpgiz(item, out result);
            }

            bool oqlknh.hywboo(out oqlknf item, out int result)
            {
                return aqmnfw.jvpgja(out item, out result);
            }

            bool oqlknh.hywbop(string name, string value)
            {
                return aqmnfw.jvpgjb(name, value);
            }

            void oqlknh.hywboq(string name, string value)
            {
                aqmnfw.jvpgjc(name, value);
            }

            void oqlknh.hywbot(Exception exception)
            {
                aqmnfw.jvpgjd(exception);
            }
        }
    }
}
