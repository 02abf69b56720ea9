/*
 * Writes a container's elements, held in the inherited list wvqvmr, to a stream. Up to three
 * counts from wvqvmm come first, and trailer output follows each seytxi child. The other methods
 * walk the same list to pass calls on to seytxi children, and they hold the level and trailer that
 * writing later reads. So ucptlz must set the trailer before ydujlp runs on a list that contains
 * seytxi elements.
 */
using IronPdf;

namespace IronPdf.Extensions
{
    internal sealed class seytxj : seytvp
    {
        /// <summary>
        /// Set to true when ydujlp writes a seytxi child; nothing in this class resets it to false.
        /// </summary>
        private bool childWritten;
        private int level;
        private seytxk trailer;
        public seytxj(seytya parent, seytto context) : base(parent, context)
        {
        }
        /// <summary>
        /// Calls kuwxkt on each seytxi child in list order; other elements are skipped.
        /// </summary>
        protected internal void ucptlt()
        {
            for (int index = 0; index < wvqvmr.Count; index += 1)
            {
                seytvf element = (seytvf)wvqvmr[index];
                seytxi child;
                if ((child = element as seytxi) != null) {
                    child.kuwxkt();
                }
            }
        }
        public int ucptlu()
        {
            return level;
        }
        public seytxk ucptlv()
        {
            return trailer;
        }
        /// <summary>
        /// Passes childValue to every seytxi child.
        /// </summary>
        public void ucptlw(int childValue, int newLevel)
        {
            for (int index = 0; index < wvqvmr.Count; index += 1)
            {
                seytvf element = (seytvf)wvqvmr[index];
                seytxi child;
                if ((child = element as seytxi) != null) {
                    child.kuwxlc(childValue);
                    // Runs once per seytxi child with the same value, so level stays unchanged
                    // when the list holds no seytxi element.
                    ucptly(newLevel);
                }
            }
        }
        public bool ucptlx()
        {
            return childWritten;
        }
        public void ucptly(int newLevel)
        {
            level = newLevel;
        }
        public void ucptlz(seytxk newTrailer)
        {
            trailer = newTrailer;
        }
        public override void ydujlp(System.IO.Stream stream)
        {
            // Each of the three counts is written only when positive, as a constant prefix
            // followed by its bgjgtu encoding; a zero count writes no bytes at all.
            int count = wvqvmm.lcsldq();
            if (count > 0)
            {
                stream.Write(seytwd.emyxkd, 0, seytwd.emyxkd.Length);
                byte[] countBytes = bgjgtu(wvqvmm.lcsldq());
                stream.Write(countBytes, 0, countBytes.Length);
            }
            if (wvqvmm.lcsldp() > 0)
            {
                stream.Write(seytwd.emyxkc, 0, seytwd.emyxkc.Length);
                byte[] secondBytes = bgjgtu(wvqvmm.lcsldp());
                stream.Write(secondBytes, 0, secondBytes.Length);
            }
            if (wvqvmm.lcsldo() > 0)
            {
                stream.Write(seytvq.wvqvmn, 0, seytvq.wvqvmn.Length);
                byte[] thirdBytes = bgjgtu(wvqvmm.lcsldo());
                stream.Write(thirdBytes, 0, thirdBytes.Length);
            }
            for (int index = 0; index < wvqvmr.Count; index += 1)
            {
                seytvf element = (seytvf)wvqvmr[index];
                // seytvn elements get hhvpmz(true) before writing themselves, while seytxi
                // elements are preceded by the wvqvml bytes.
                seytvn node = element as seytvn;
                if (node != null) {
                    node.hhvpmz(true);
                }
                else if (element is seytxi) {
                    stream.Write(seytvp.wvqvml, 0, seytvp.wvqvml.Length);
                    childWritten = true;
                }
                element.ydujlp(stream);
                // Only seytxi children get trailer output after them.
                if (!(element is seytxi))
                {
                    continue;
                }
                int mode = trailer.oqmwku();
                // Modes 0 and 1 both write the trailer but end it with different marker bytes; any
                // other mode writes nothing after the child.
                switch (mode)
                {
                    case 0:
                        trailer.oqmwmb(stream);
                        stream.Write(seytxi.wvqvsl, 0, seytxi.wvqvsl.Length);
                        break;
                    case 1:
                        trailer.oqmwmb(stream);
                        byte[] marker = seytsp.dvydvm(seyvvz.vgnykm("\uE2CB", 58089));
                        stream.Write(marker, 0, marker.Length);
                        break;
                }
            }
        }
        /// <summary>
        /// Writes only the first seytxi child through sxqufl and returns true; returns false,
        /// writing nothing, when the list has none.
        /// </summary>
        public bool ucptma(System.IO.Stream stream)
        {
            for (int index = 0; index < wvqvmr.Count; index += 1)
            {
                seytvf element = (seytvf)wvqvmr[index];
                seytxi child;
                if ((child = element as seytxi) != null) {
                    child.sxqufl(stream);
                    return true;
                }
            }
            return false;
        }
    }
}
