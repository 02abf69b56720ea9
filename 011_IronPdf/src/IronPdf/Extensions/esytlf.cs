/*
 * Captures a number and a text value from an esytgs source at construction, and offers formatDate
 * to turn date text into one fixed output format. Six static byte arrays are encoded once from
 * esyylf strings through esytfq.qfjegd and shared by all instances.
 */
using System;

namespace IronPdf.Extensions
{
    ///////////////////////////////////////////////////////////////////////////////
    ///////////////////////////////////////////////////////////////////////////////
    internal sealed class esytlf : esytij
    {// start of class
        /// <summary>
        /// Replaced in the constructor by source.rdsmjw; the initializer only holds until then.
        /// </summary>
        private readonly string text = string.Empty;

        /// <summary>
        /// Replaced in the constructor by source.yulweq.
        /// </summary>
        private readonly int number = -1;

        private static readonly byte[] token1 =
            esytfq.qfjegd(esyylf.vnctqi(501255));

        private static readonly byte[] token2 =
            esytfq.qfjegd(esyylf.vnctqi(501263));

        private static readonly byte[] token3 =
            esytfq.qfjegd(esyylf.vnctqi(501287));

        private static readonly byte[] token4 =
            esytfq.qfjegd(esyylf.vnctqi(501309));

        private static readonly byte[] token5 =
            esytfq.qfjegd(esyylf.vnctqi(501712));

        private static readonly byte[] token6 =
            esytfq.qfjegd(esyylf.vnctqi(501289));

    // *************************************************************************
    // Private methods.

        private string formatDate(string value)
        {
            System.DateTime a;

            try
            {
                // Parsing follows the current culture, so the same text can parse differently on
                // other machines; null or unparsable text throws into the catch below.
                a = System.DateTime.Parse(value);
            }
            catch
            {
                // Any failure substitutes the current local time, so the method still returns a
                // formatted date; for example, "not a date" yields the time of the call.
                a = System.DateTime.Now;
            }

            // The output pattern comes from esyylf, not from the input, so parsed dates and
            // fallbacks share one format.
            return(a.ToString(esyylf.vnctqi(501322)));
        }

    // *************************************************************************
    // Public methods.

        public esytlf(esytlb writer, esytgs source)
            : base(writer)
        {
            number = source.yulweq;
            text   = source.rdsmjw;
        }
    }

    ///////////////////////////////////////////////////////////////////////////////
    ///////////////////////////////////////////////////////////////////////////////

} // end of namespace

///////////////////////////////////////////////////////////////////////////////
///////////////////////////////////////////////////////////////////////////////
