/*
 * Keeps a static table of five pwwcgg factories, each keyed by a string from pwweyr.bddbwd and
 * bound to a different digest identifier. labbcm and xun both normalize the requested name with
 * pwwbge.dfllwi, fetch the matching factory and have it build an object from the parameters. The
 * two methods differ only in the flag passed to uucbyp and the type the result is cast to.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal class pwwcgd
    {
        private static readonly IDictionary factories = pwwbgd.xgm();

        static pwwcgd()
        {
            factories.Add(pwweyr.bddbwd(pwwxxw.eefbtdhb, 58069), new pwwcgg(pwwdfj.vteeyi));
            factories.Add(pwweyr.bddbwd(pwwxxw.iibbaahc, 60890), new pwwcgg(pwwdep.pvboux));
            factories.Add(pwweyr.bddbwd(pwwxxw.nniiihed, 59319), new pwwcgg(pwwdfj.vteeyl));
            factories.Add(pwweyr.bddbwd(pwwxxw.llggaatf, 57604), new pwwcgg(pwwdfj.vteeyk));
            factories.Add(pwweyr.bddbwd(pwwxxw.abbhigbg, 62039), new pwwcgg(pwwdfj.vteeyj));
        }

        public static pwwbty labbcm(
          string algorithmName,
          pwwbto parameters)
        {
            // A null lookup result raises an ArgumentException that includes algorithmName, and
            // the cast throws InvalidCastException if the factory returns something that is not a
            // pwwbty.
            pwwcge factory = (pwwcge)factories[(object)pwwbge.dfllwi(algorithmName)];
            if (factory == null)
                throw new ArgumentException(pwweyr.bddbwd(pwwxxw.cgbijckg, 58664) + algorithmName + pwweyr.bddbwd(pwwxxw.afhbhdgj, 61803));
            return (pwwbty)factory.uucbyp(pwweyq.fcnweh(1) != 0, parameters);
        }

        public static pwwbtx xun(string algorithmName, pwwbto parameters)
        {
            pwwcge factory = (pwwcge)factories[(object)pwwbge.dfllwi(algorithmName)];
            if (factory == null)
                throw new ArgumentException(pwweyr.bddbwd(pwwxxw.cgbijckg, 58744) + algorithmName + pwweyr.bddbwd(pwwxxw.jffahchc, 61448));
            return (pwwbtx)factory.uucbyp(pwweyq.fcnweh(0) != 0, parameters);
        }
    }
}
