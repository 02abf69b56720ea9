/*
 * Maps names to new instances: wsrvbd compares a name with five decoded strings using exact,
 * case-sensitive equality and builds the matching vswleh subtype, while wsrvbe picks one of two
 * vswlas subtypes using a comparison mode looked up at run time. Null names, and names that match
 * nothing, fall through to the virtual hooks lmyknk and pkuvmp, which return null here and can be
 * overridden to handle more names. wsrvbb and wsrvbc only wrap a value, and idktek translates
 * integer codes.
 */
using System;

namespace IronPdf.Extensions
{
    internal class vswlbb : vswlaq,vswlap,vswlao
    {
        public virtual vswleh wsrvbd(string name)
        {
            // A null name skips every string comparison and goes straight to the fallback hook.
            if (name == null)
            {
                return this.lmyknk(name);
            }
            if (name == vswlnh.clrklj(vswqqi.ymnhmw("", 60543), vswqqf.ymnhmm(1071)))
            {
                return new vswlbc();
            }
            if (name == vswlnh.clrklj(vswqqi.ymnhmw("", 59448), vswqqf.ymnhmm(438)))
            {
                return new vswlbd();
            }
            if (name == vswlnh.clrklj(vswqqi.ymnhmw("", 62027), vswqqf.ymnhmm(1072)))
            {
                return new vswlbl();
            }
            if (name == vswlnh.clrklj(vswqqi.ymnhmw("", 57550), vswqqf.ymnhmm(1073)))
            {
                return new vswlbn();
            }
            if (name == vswlnh.clrklj(vswqqi.ymnhmw("", 62854), vswqqf.ymnhmm(1074)))
            {
                return new vswlbo();
            }
            return this.lmyknk(name);
        }

        public virtual vswlds wsrvbb(string value)
        {
            return new vswlds(value);
        }

        public virtual vswldt wsrvbc(string value)
        {
            return new vswldt(value);
        }

        public virtual vswlas wsrvbe(string name)
        {
            if (!vswlnh.clrklj(vswqqi.ymnhmw("", 61624), vswqqf.ymnhmm(1075))
                     .Equals(name, (StringComparison)vswqqf.ymnhmm(29)))
            {
                if (!vswlnh.clrklj(vswqqi.ymnhmw("", 59956), vswqqf.ymnhmm(1076))
                         .Equals(name, (StringComparison)vswqqf.ymnhmm(29)))
                {
                    return this.pkuvmp(name);
                }
                return new vswkxw();
            }
            return new vswkxn();
        }

        public virtual vswleh lmyknk(string name)
        {
            return null;
        }

        public virtual vswlas pkuvmp(string name)
        {
            return null;
        }

        public vswlbb()
        {
        }

        /// <summary>
        /// Translates codes by table: 190→-105, 198→-112, 200→-111, 201→-101, 202→-110, 204→-100
        /// and 211→-98, and every other value, including 199 and 203, gives -1. Example: 201 minus
        /// 198 is 3, so the result is -101.
        /// </summary>
        internal static int idktek(int value)
        {
            if (value == 190)
            {
                return -105;
            }

            switch (value - 198)
            {
                case 0:
                    return -112;

                case 2:
                    return -111;

                case 3:
                    return -101;

                case 4:
                    return -110;

                case 6:
                    return -100;

                case 1:
                case 5:
                    return -1;

                default:
                    // Offsets outside 0 to 6 land here, including negative offsets from values
                    // below 198, so 211 is the only special value left.
                    return value == 211 ? -98 : -1;
            }
        }
    }
}
