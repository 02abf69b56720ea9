/*
 * Keeps a two-way lookup between ten names and ten dquqcm values taken from dquqem, filled once
 * when the type is first used. Both maps come from dqupxl.vsfapz and are written only through
 * Register, so each pair goes in both directions. curpan does not read the maps and passes its
 * argument straight to dquqel.ditxlj.
 */
using System; using System.Collections;
namespace IronPdf.Extensions {
    internal sealed class dquqeq {
        /// <summary>
        /// Name-to-value and value-to-name maps; both must exist before the first Register call, so
        /// the static constructor creates them first.
        /// </summary>
        private static readonly IDictionary valuesByName;
        private static readonly IDictionary namesByValue;
        /// <summary>
        /// Private constructor, so the type is used only through its static members.
        /// </summary>
        private dquqeq() {
        }
        /// <summary>
        /// Adds the pair to both maps with Add, so a name or value registered twice reaches Add
        /// with a key already present.
        /// </summary>
        private static void Register(string name, dquqcm value) {
            valuesByName.Add(name, value);
            namesByValue.Add(value, name);
        }
        static dquqeq() {
            valuesByName = dqupxl.vsfapz();
            namesByValue = dqupxl.vsfapz();
            Register(dquqez.aijqhi(dquyji.rdaihe(221212), dquyjj.rdaihh(2846)), dquqem.fcwgwl);
            Register(dquqez.aijqhi(dquyji.rdaihe(221196), dquyjj.rdaihh(406)), dquqem.fcwgvr);
            Register(dquqez.aijqhi(dquyji.rdaihe(221244), dquyjj.rdaihh(1131)), dquqem.fcwgwg);
            Register(dquqez.aijqhi(dquyji.rdaihe(221228), dquyjj.rdaihh(2847)), dquqem.fcwgvz);
            Register(dquqez.aijqhi(dquyji.rdaihe(221276), dquyjj.rdaihh(2848)), dquqem.fcwgwn);
            Register(dquqez.aijqhi(dquyji.rdaihe(221260), dquyjj.rdaihh(2849)), dquqem.fcwgvt);
            Register(dquqez.aijqhi(dquyji.rdaihe(221308), dquyjj.rdaihh(2716)), dquqem.fcwgwj);
            Register(dquqez.aijqhi(dquyji.rdaihe(221292), dquyjj.rdaihh(2850)), dquqem.fcwgwf);
            Register(dquqez.aijqhi(dquyji.rdaihe(221340), dquyjj.rdaihh(2851)), dquqem.fcwgwm);
            Register(dquqez.aijqhi(dquyji.rdaihe(221324), dquyjj.rdaihh(2852)), dquqem.fcwgwh);
        }
        public static dquqdv curpan(dquqcm value) {
            return dquqel.ditxlj(value);
        }
    }
}
