/*
 * Tests a name against values fetched by number from pwweyr.bddbwd, comparing each through
 * pwwdrr.yhf; the class derives from Hashtable but adds only static checks.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal class pwwehx : Hashtable
    {
        /// <summary>
        /// Passes an empty string and a fixed number to bddbwd, then hands the result with name to
        /// yhf.
        /// </summary>
        public static bool wgyktg(string name)
        {
            return pwwdrr.yhf(pwweyr.bddbwd("", 60732), name);
        }

        public static bool wgykth(string name)
        {
            return pwwdrr.yhf(pwweyr.bddbwd("", 62659), name);
        }

        public static bool wgykti(string name)
        {
            return pwwdrr.yhf(pwweyr.bddbwd("", 62459), name);
        }

        public static bool wgyktj(string name)
        {
            return pwwdrr.yhf(pwweyr.bddbwd("", 60785), name);
        }

        public static bool wgyktk(string name)
        {
            return pwwdrr.yhf(pwweyr.bddbwd("", 63166), name);
        }

        public static bool wgyktl(string name)
        {
            // Checks run left to right and stop at the first true; any hit defers the answer to
            // fcnweh(1), otherwise wgyktg decides.
            if (wgykti(name) || wgykth(name) || wgyktk(name) || wgyktj(name))
            {
                return pwweyq.fcnweh(1) != 0;
            }
            return wgyktg(name);
        }

        public static bool wgyktm(string name)
        {
            return pwwdrr.yhf(pwweyr.bddbwd("", 60350), name);
        }
    }
}
