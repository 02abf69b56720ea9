/*
 * Maps names to objects. vmcrti turns five fixed strings into the five mumaht subclasses, and
 * xjyxlj turns two fixed strings into mumafo implementations. Names that match nothing fall
 * through to the virtual hooks tbwodv and tbwodw, which return null here, so a subclass can extend
 * either mapping. qjbcal and qjbcam wrap a string in a new object. lkpeep is a static lookup from
 * one int to another.
 */
using System;
namespace IronPdf.Extensions
{
    internal class mumahu : mumafm, mumafl, mumafk
    {
        public virtual mumaht vmcrti(string name)
        {
            // A null name skips every comparison and goes straight to tbwodv. String == is an
            // ordinal, case-sensitive match, so names differing only in case fall through.
            if (name != null)
            {
                if (name == mumats.wuqmqs(mumfwt.eyypbu("", 57792), mumfwq.eyypbk(748)))
                {
                    return new mumahv();
                }
                if (name == mumats.wuqmqs(mumfwt.eyypbu("", 58916), mumfwq.eyypbk(749)))
                {
                    return new mumahw();
                }
                if (name == mumats.wuqmqs(mumfwt.eyypbu("", 59142), mumfwq.eyypbk(750)))
                {
                    return new mumahx();
                }
                if (name == mumats.wuqmqs(mumfwt.eyypbu("", 61942), mumfwq.eyypbk(751)))
                {
                    return new mumahy();
                }
                if (name == mumats.wuqmqs(mumfwt.eyypbu("", 62271), mumfwq.eyypbk(752)))
                {
                    return new mumahz();
                }
            }
            // Unless a subclass overrides tbwodv, an unknown name yields null, and callers must
            // handle that.
            return tbwodv(name);
        }
        public virtual mumajy qjbcal(string value) => new mumajy(value);
        public virtual mumajz qjbcam(string value) => new mumajz(value);
        public virtual mumafo xjyxlj(string name)
        {
            // Equals is called on the fixed string, not on name, so a null name does not throw; it
            // just fails to match and reaches tbwodw.
            if (mumats.wuqmqs(mumfwt.eyypbu("", 60521), mumfwq.eyypbk(753)).Equals(name, StringComparison.Ordinal))
            {
                return new mumaek();
            }
            if (mumats.wuqmqs(mumfwt.eyypbu("", 60670), mumfwq.eyypbk(754)).Equals(name, StringComparison.Ordinal))
            {
                return new mumaen();
            }
            return tbwodw(name);
        }
        public virtual mumaht tbwodv(string name) => default;
        public virtual mumafo tbwodw(string name) => default;
        internal static int lkpeep(int value)
        {
            // ~-x equals x - 1 in two's complement, so the switch subtracts (K - 1) from the
            // input, where K is eyypbk(755) - eyypbk(756) + eyypbk(757). Only differences of 0, 1,
            // 3, 5, 6, 8, 9, 10, 11, 13, 15, 17, 18 and 19 have their own case. Any other
            // difference, including negative ones, returns the default sum.
            switch (value - ~-(mumfwq.eyypbk(755) - mumfwq.eyypbk(756) + mumfwq.eyypbk(757)))
            {
                case 3:
                    return mumfwq.eyypbk(758) ^ mumfwq.eyypbk(759);
                case 5:
                    return ~(mumfwq.eyypbk(760) ^ mumfwq.eyypbk(761));
                case 0:
                    return ~(mumfwq.eyypbk(762) ^ mumfwq.eyypbk(763)) - mumfwq.eyypbk(764) >> mumfwq.eyypbk(35);
                case 1:
                    return ~(mumfwq.eyypbk(765) + mumfwq.eyypbk(766) >> mumfwq.eyypbk(35));
                case 9:
                    return ~(mumfwq.eyypbk(767) - mumfwq.eyypbk(768) ^ mumfwq.eyypbk(769));
                case 8:
                    return -(-mumfwq.eyypbk(770) ^ mumfwq.eyypbk(771));
                case 6:
                    return -~mumfwq.eyypbk(211);
                case 10:
                    return ~(mumfwq.eyypbk(772) + mumfwq.eyypbk(773)) - mumfwq.eyypbk(774);
                case 18:
                    return mumfwq.eyypbk(775) + mumfwq.eyypbk(776) - mumfwq.eyypbk(777);
                case 17:
                    return mumfwq.eyypbk(778) - mumfwq.eyypbk(779);
                case 19:
                    return -(mumfwq.eyypbk(780) - mumfwq.eyypbk(781) + mumfwq.eyypbk(782));
                case 13:
                    return -mumfwq.eyypbk(783) + mumfwq.eyypbk(784);
                case 15:
                    return (mumfwq.eyypbk(785) ^ mumfwq.eyypbk(786)) >> mumfwq.eyypbk(29);
                case 11:
                    return -~(mumfwq.eyypbk(787) - mumfwq.eyypbk(788));
                default:
                    return mumfwq.eyypbk(789) + mumfwq.eyypbk(790);
            }
        }
    }
}
