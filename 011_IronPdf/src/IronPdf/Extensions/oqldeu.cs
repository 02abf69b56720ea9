/*
 * Defines two members of a disposable class: one returns a flag that is computed before a
 * seek-related call runs, and the other forwards a stream to omjncy.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class oqldeu : IDisposable
    {
        public bool omjncv()
        {
            ulong[] values = uuctzk.sijcqp;
            // A null uuctzk.sijcqp triggers omjncl before anything else runs.
            if (values == null)
                omjncl();

            // The returned flag is computed before omjnen runs.
            bool result = omjmwl(oqlkwl.mkhgyn(0) != 0);
            omjnen(omjmyc(oqlkwl.mkhgyn(0), (SeekOrigin)oqlkwl.mkhgyn(2)));
            return result;
        }

        /// <summary>
        /// The stream is passed on as given, with a looked-up value cast to oqldeq.
        /// </summary>
        public void omjncx(Stream stream) => omjncy(stream, (oqldeq)oqlkwl.mkhgyn(0));
    }
}
