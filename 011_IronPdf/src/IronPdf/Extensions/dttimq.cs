/*
 * Keeps a static table of five PssSignerFactory instances, each with a different digest
 * identifier, filled once by the static constructor. allhrr and adxd pass the requested name
 * through dtthmr.seousb, look it up in the table, and ask the matching factory for an object, with
 * the flag true or false respectively.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal class dttimq
    {
        private static readonly IDictionary factories;
        static dttimq()
        {
            factories = (IDictionary)dtthmq.adjb();

            factories.Add(dttmlo.bbcvlm("", 61414), new PssSignerFactory(dttjlr.dgmvxj));
            factories.Add(dttmlo.bbcvlm("", 61049), new PssSignerFactory(dttjlr.dgmvxk));
            factories.Add(dttmlo.bbcvlm("", 59131), new PssSignerFactory(dttjlr.dgmvxl));
            factories.Add(dttmlo.bbcvlm("", 57475), new PssSignerFactory(dttjlr.dgmvxm));
            factories.Add(dttmlo.bbcvlm("", 62988), new PssSignerFactory(dttjkx.taontp));
        }
        public static dttial allhrr(string algorithm, dttiab parameters)
        {
            var factory = (dttimr)factories[dtthmr.seousb(algorithm)];
            // If the lookup finds no entry, factory is null and an ArgumentException is thrown
            // with the name in its message. adxd repeats this check with its own message text.
            if ((factory == null ? 0 : 1) == 0)
                throw new ArgumentException(dttmlo.bbcvlm("", 62376) + algorithm + dttmlo.bbcvlm("", 62297));
            return (dttial)factory.pfjhcy(true, parameters);
        }

        public static dttiak adxd(string algorithm, dttiab parameters)
        {
            var factory = (dttimr)factories[dtthmr.seousb(algorithm)];
            if ((factory == null ? 0 : 1) == 0)
                throw new ArgumentException(dttmlo.bbcvlm("", 59403) + algorithm + dttmlo.bbcvlm("", 58043));
            return (dttiak)factory.pfjhcy(false, parameters);
        }
    }
}
