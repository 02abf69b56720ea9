/*
 * Wraps jbyzrl in three static helpers; each constructs it from the given jbyzpa and calls barwov
 * before reading any result from it.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class jbyzrk
    {
        public static byte[] suxcjn(jbyzpa pok)
        {
            try
            {
                jbyzrl obj = new jbyzrl(pok);
                obj.barwov();
                return obj.barwou(jbzaiw.upnwfu(1) != 0);
            } catch {
                // Any exception from construction, barwov or barwou yields null instead of
                // propagating to the caller.
                return null;
            }
        }

        public static jbyzdo suxcjn(jbyzpa pol, int a)
        {
            // Values of a below jbzaiw.upnwfu(1) are rejected before jbyzrl is constructed.
            if (a < jbzaiw.upnwfu(1))
            {
                throw new ArgumentException(jbzaiz.upnwfu("呱滵懫䩻愖呰㩽慠뎱菭즰⢪孴⟖䞀搁站㞂⤹䁳伛戸氃ꍲ孲庥㮦緖艥하肹巸꡶齄䏔恠䕽ᮗ洞䋱ぜ셵捌舎㼤㆕鰎耂⧂槇䕣䒗ፙ꿫媍롒摎䐇婞廱", 57734));
            }

            jbyzrl obj = new jbyzrl(pol);
            obj.barwov();
            jbyzrl.rgsonf entry = obj.barwou(a);
            // Pairs the selected entry's fields with the whole-object result from the bool
            // overload of barwou.
            return new jbyzdq(entry.oqhtdg, entry.oqhtdf, entry.wcjorp(jbzaiw.upnwfu(1) != 0), obj.barwou(jbzaiw.upnwfu(1) != 0));
        }

        public static int yqi(jbyzpa pom)
        {
            jbyzrl jbyzrl = new jbyzrl(pom);
            jbyzrl.barwov();
            return jbyzrl.yqk();
        }
    }
}
