/*
 * Keeps a two-way lookup between names and cuqxda identifiers. The static constructor fills it
 * once, pairing ten cuqxfa identifiers with strings produced by cuqxfn.chvyre. Register writes
 * each pair into both dictionaries, so the name-to-identifier and identifier-to-name views stay in
 * step. lywhpy does not consult these tables; it passes the identifier straight to cuqxez.sfmibx.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class cuqxfe
    {
        private static readonly IDictionary identifiersByName;

        private static readonly IDictionary namesByIdentifier;

        /// <summary>
        /// The constructor is private so the type is used only through its static members.
        /// </summary>
        private cuqxfe()
        {
        }

        /// <summary>
        /// Under the IDictionary contract, Add throws on a key that is already present, so a
        /// repeated name or identifier would make the static constructor fail.
        /// </summary>
        private static void Register(string name, cuqxda identifier)
        {
            identifiersByName.Add(name, identifier);
            namesByIdentifier.Add(identifier, name);
        }

        static cuqxfe()
        {
            identifiersByName = cuqwxz.ankpsi();
            namesByIdentifier = cuqwxz.ankpsi();
            Register(cuqxfn.chvyre(curcin.empldf("", 63609), curcik.emplcv(530)), cuqxfa.irqees);
            Register(cuqxfn.chvyre(curcin.empldf("", 62550), curcik.emplcv(2164)), cuqxfa.irqefg);
            Register(cuqxfn.chvyre(curcin.empldf("", 60945), curcik.emplcv(2165)), cuqxfa.irqefk);
            Register(cuqxfn.chvyre(curcin.empldf("", 59671), curcik.emplcv(2166)), cuqxfa.irqeeq);
            Register(cuqxfn.chvyre(curcin.empldf("", 59215), curcik.emplcv(2167)), cuqxfa.irqeey);
            Register(cuqxfn.chvyre(curcin.empldf("", 61477), curcik.emplcv(2168)), cuqxfa.irqefm);
            Register(cuqxfn.chvyre(curcin.empldf("", 62715), curcik.emplcv(2169)), cuqxfa.irqefl);
            Register(cuqxfn.chvyre(curcin.empldf("", 58522), curcik.emplcv(979)), cuqxfa.irqeff);
            Register(cuqxfn.chvyre(curcin.empldf("", 57384), curcik.emplcv(2170)), cuqxfa.irqefe);
            Register(cuqxfn.chvyre(curcin.empldf("", 61640), curcik.emplcv(604)), cuqxfa.irqefi);
        }

        public static cuqxej lywhpy(cuqxda identifier)
        {
            return cuqxez.sfmibx(identifier);
        }
    }
}
