/*
 * Builds a stream-type dictionary that describes another object. The source's kind is checked and
 * recorded, then the dictionary is numbered and given the source's ewibou value.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class mumecw : mumeeq
    {
        /// <summary>
        /// Passes -1 as the number for callers that have none to give.
        /// </summary>
        public mumecw(mumeav source) : this(source, -1)
        {
        }

        public mumecw(mumeav source, int number)
        {
            var muPdfObjectType = source.ewibov;
            // Offsets of 0, 2 and 3 from eyypbk(1) map to names stored under jmelwq. Offset 1 and
            // any other value throw mumecp naming the type before any other entry is set.
            switch (muPdfObjectType - mumfwq.eyypbk(1))
            {
                case 0:
                    tbnhce(mumedg.jmelwq, mumedg.jmembh);
                    break;

                case 2:
                    tbnhce(mumedg.jmelwq, mumedg.jmembi);
                    break;

                case 3:
                    tbnhce(mumedg.jmelwq, mumedg.jmembg);
                    break;

                default:
                    {
                        throw new mumecp(
                            string.Format(
                                "Unrecognized object type {0}.  Expected InternalDependency.Document.MuPdfObjectType.Dictionary, InternalDependency.Document.MuPdfObjectType.Array, InternalDependency.Document.MuPdfObjectType.Stream",
                                muPdfObjectType));
                    }
            }

            // The raw type value is stored as well, alongside the name written above.
            tbnhce(mumedg.jmemit, new mumedj(muPdfObjectType));
            imndit(number);
            jmemui = source.ewibou;
        }
    }
}
