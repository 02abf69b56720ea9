/*
 * Parses the JPEG marker stream of an image whose layout comes from pboidp.waekgt and sets up
 * decoding state. hjtxst derives sizes, the component count and pboihf, then has hjtxsx read
 * markers up to the first start-of-scan and stores the reader state in pboiif[0]. hjtxsu later
 * restores the nearest stored state and scans forward to a requested scan, storing state for each
 * scan it passes. hjtxsv builds the decoder objects and either allocates sampled row buffers or
 * sets up direct output, and hjtxsw releases through pboihg. Failures are reported through
 * jbywmz.nojfje and signalled by returning false.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class jbywnm : jbywna
    {
        /// <summary>
        /// Returns false when the component count is not 1 or 3, when pboihl is not a whole number
        /// of pboigy*8 rows, or when hjtxsx fails. On success slot 0 of pboiif is filled, and
        /// hjtxsu relies on that slot to end its backward search.
        /// </summary>
        private bool hjtxst()
        {
            pboihi = (uint)pboidp.waekgt.abtfbt;
            pboihj = (uint)pboidp.waekgt.abtfbu;
            if (pboidp.nojfhl())
            {
                pboihk = (uint)pboidp.waekgt.abtfbw;
                pboihl = (uint)pboidp.waekgt.abtfbx;
                // Rounds pboihj up to a multiple of pboihl; e.g. pboihj=100, pboihl=32 gives
                // (131/32)*32 = 128.
                pboihm = (uint)((pboihj + pboihl - 1) / pboihl * pboihl);
            }
            else
            {
                pboihk = pboihi;
                pboihl = (uint)pboidp.waekgt.abtfci;
                pboihm = pboihj;
            }
            pboihn = (byte)pboidp.waekgt.abtfch;
            if (pboihn == 1)
            {
                // One component fixes sampling at 1x1, so pboihp is 1.
                pboiho = 0;
                pboigx = 1;
                pboigy = 1;
                pboihp = pboihn;
            }
            else if (pboihn == 3)
            {
                pboiho = 0;
                // For three components pboigx and pboigy are left as they are; pboihp becomes 3
                // only when abtfcq is 1, otherwise 1.
                if ((int)pboidp.waekgt.abtfcq == 1)
                {
                    pboihp = 3;
                }
                else
                {
                    pboihp = 1;
                }
            }
            else
            {
                jbywmz.nojfje(pboidp, pboidp.waekhe, jbzaiz.upnwfu("", 58694),
                    jbzaiz.upnwfu("", 58133), new object[] { pboihn });
                return false;
            }
            if (pboihl < pboihj)
            {
                // When pboihl rows do not cover pboihj, each band must hold whole groups of
                // pboigy*8 rows so that pboihf counts complete groups.
                if (pboihl % (pboigy * 8) != 0)
                {
                    jbywmz.nojfje(pboidp, pboidp.waekhe, jbzaiz.upnwfu("", 58694),
                        jbzaiz.upnwfu("", 57633), new object[0]);
                    return false;
                }
                // Example: pboihk=100, pboigx=2, pboihl=32, pboigy=2 gives ceil(100/16)=7 columns
                // times 32/16=2 rows, so pboihf=14. A 0xDD segment read later by hjtxsy overwrites
                // this value.
                pboihf = (ushort)(((pboihk + pboigx * 8 - 1)
                    / (pboigx * 8)) * (pboihl / (pboigy * 8)));
            }
            if (!hjtxsx())
            {
                return false;
            }

            // The stored state folds pboijh into pboije and pboijg, so hjtxsu can restore them
            // with pboijh set to zero.
            pboiif[0].oimsfc = true;
            pboiif[0].oimsfe = pboijc;
            pboiif[0].oimsff = pboije - pboijh;
            pboiif[0].oimsfg = pboijg + pboijh;
            pboiif[0].oimsfd = pboijb;
            pboiig = true;

            return true;
        }
        /// <summary>
        /// Positions the reader at scan aqe. It restores the closest earlier stored state in
        /// pboiif, then reads forward, parsing each start-of-scan header it meets and storing state
        /// for it, until pboiho equals aqe. Example: aqe=3 with slots 0 and 1 filled restores slot
        /// 1 and parses two more headers, filling slots 2 and 3.
        /// </summary>
        private bool hjtxsu(short aqe)

        {
            pboiho = (byte)(aqe - 1);
            // Walks back from slot aqe-1; slot 0, filled by hjtxst, is where the walk stops.
            while (!pboiif[pboiho].oimsfc)
            {
                pboiho--;
            }
            pboijb = pboiif[pboiho].oimsfd;
            pboijc = pboiif[pboiho].oimsfe;
            pboije = pboiif[pboiho].oimsff;
            pboijg = pboiif[pboiho].oimsfg;
            // pboijh restarts at zero because the stored pboije and pboijg already include it.
            pboijh = 0;
            pboiji = 0;
            pboijf = false;

            // Scan forward for the start-of-scan markers up to the requested one.

            byte segmentType;

            while (pboiho < aqe)
            {
                if (!hjtxth(out segmentType))
                {
                    return false;
                }

                // Bytes other than 0xFF are skipped; only an 0xFF prefix can start a marker.
                if (segmentType != 0xFF)
                {
                    continue;
                }

                // Repeated 0xFF fill bytes are consumed, so segmentType ends up holding the marker
                // code.
                do
                {
                    if (!hjtxth(out segmentType))
                    {
                        return false;
                    }
                }
                while (segmentType == 0xFF);

                // Only 0xDA counts. Other markers, and an 0xFF followed by zero, are passed over.
                if (segmentType != 0xDA)
                {
                    continue;
                }

                pboiho++;

                if (!hjtxtc())
                {
                    return false;
                }

                // State is stored after hjtxtc, so it reflects the reader after this header.
                pboiif[pboiho].oimsfc = true;
                pboiif[pboiho].oimsfe = pboijc;
                pboiif[pboiho].oimsff = pboije - pboijh;
                pboiif[pboiho].oimsfg = pboijg + pboijh;
                pboiif[pboiho].oimsfd = pboijb;
            }

            return true;
        }
        /// <summary>
        /// Builds the decoding pipeline. It creates pboiim and runs hjtxty, sets pboiik (which
        /// hjtxsw clears), and gives a new jbywoi to pboihg. It then chooses between sampled
        /// multi-component output with row buffers and direct output, and ends with hjtxua. pboiih
        /// is set only when every step succeeds.
        /// </summary>
        private bool hjtxsv()
        {
            pboijk = jcwxvt.Soi;
            pboihv = 0;

            pboiim = new jbywoh(this);

            if (!hjtxty())
            {
                return false;
            }

            pboiik = true;

            pboiin = new jbywoi(this);
            pboihg.udeoui = pboiin;

            if (hjtxtz(true) == 0)
            {
                return false;
            }

            // The buffered path is taken when there is more than one output component and pboihr
            // is not set. pboiio ensures its buffers are allocated once and then reused.
            if (!pboihr && pboihp > 1)
            {
                pboihg.udeouj = true;
                pboihg.udeouk = false;
                pboiil = 0;

                if (!pboiio)
                {
                    // Rounds pboihk up to whole pboigx*8 columns; e.g. pboihk=100, pboigx=2 gives
                    // 7*16=112, and pboiir = 112/2 = 56 for each of the two 8-row planes.
                    pboiip = (uint)((pboihk + pboigx * 8 - 1) / (pboigx * 8) * pboigx * 8);
                    pboiiq = (uint)(pboigy * 8);
                    pboiir = pboiip / pboigx;
                    pboiis = 8;
                    pboiit = new byte[pboiiq][];

                    for (int row = 0; row < pboiiq; row++)
                    {
                        pboiit[row] = new byte[pboiip];
                    }

                    pboiiu = new byte[pboiis][];
                    pboiiv = new byte[pboiis][];

                    for (int row = 0; row < pboiis; row++)
                    {
                        pboiiu[row] = new byte[pboiir];
                        pboiiv[row] = new byte[pboiir];
                    }

                    // pboiiw holds references to the same row arrays as pboiit, pboiiu and pboiiv,
                    // so a write through either reaches the same memory.
                    pboiiw = new byte[3][][];

                    pboiiw[0] = new byte[pboiiq][];
                    for (uint row = 0; row < pboiiq; row++)
                    {
                        pboiiw[0][row] = pboiit[row];
                    }

                    pboiiw[1] = new byte[pboiis][];
                    for (uint row = 0; row < pboiis; row++)
                    {
                        pboiiw[1][row] = pboiiu[row];
                    }

                    pboiiw[2] = new byte[pboiis][];
                    for (uint row = 0; row < pboiis; row++)
                    {
                        pboiiw[2][row] = pboiiv[row];
                    }

                    pboiix = (pboihk + pboigx - 1) / pboigx;
                    pboiiy = 0;
                    // Each group of pboigx columns packs pboigy*pboigx bytes of the first plane
                    // plus one byte from each of the other two; e.g. 2x2 sampling with pboihk=100
                    // gives 50*(4+2)=300.
                    pboiiz = (uint)(pboiix * (pboigy * pboigx + 2));
                    pboija = (pboihl + pboigy - 1) / pboigy;
                    pboiio = true;
                }
            }
            else
            {
                if (pboijn)
                {
                    pboihg.udeouk = false;
                    pboihg.udeoui = jbywkh.YCbCr;
                    pboihg.udeouj = jbywkh.RGB;
                }
                else
                {
                    pboihg.udeoui = jbywkh.Unknown;
                    pboihg.udeouj = jbywkh.Unknown;
                }

                // Direct path: pboihp bytes per column, so pboiiz = pboihp*pboihk, and pboija
                // spans all pboihl rows.
                pboiil = 1;
                pboiiz = pboihp * pboihk;
                pboija = pboihl;
            }

            if (!hjtxua())
            {
                return false;
            }

            pboiih = true;

            return true;
        }
        /// <summary>
        /// Releases through pboihg.jqdxhl and clears the pboiik flag set in hjtxsv.
        /// </summary>
        private void hjtxsw()
        {
            pboihg.jqdxhl();
            pboiik = false;
        }
        /// <summary>
        /// Reads markers until a start-of-scan header has been parsed and sends each segment to its
        /// parser. With pboihq set, it returns at the frame or scan marker without parsing further.
        /// If no frame header was read (pboihw false), it fills the frame fields from the values
        /// hjtxst derived.
        /// </summary>
        private bool hjtxsx()
        {
            byte segmentType;
            ushort segSize;

            // pboihh is fetched only once; zero means it is not yet known.
            if (pboihh == 0)
            {
                pboihh = (uint)pboidp.nojfhq().gnraqn(pboidp.waekhe);
            }

            // Clamps pboigs and pboigt to pboihh. A start at or past the end clears both, and a
            // zero or overrunning pboigt is cut to the remainder; e.g. pboihh=1000, pboigs=900,
            // pboigt=200 gives pboigt=100.
            if (pboigs != 0)
            {
                if (pboigs >= pboihh)
                {
                    pboigs = 0;
                    pboigt = 0;
                }
                else if (pboigt == 0 || pboigs + pboigt > pboihh)
                {
                    pboigt = pboihh - pboigs;
                }
            }

            pboijb = jcwxvs.NotSetYet;
            pboijc = 0;
            pboijd = (uint)pboidp.waekgt.abtfcz;
            pboijg = 0;
            pboijh = 0;

            do
            {
                if (!hjtxti(out segmentType))
                {
                    return false;
                }

                // A byte other than 0xFF leaves the loop at once and goes on to the frame setup
                // below with no scan header parsed.
                if (segmentType != 0xFF)
                {
                    break;
                }

                hjtxtj();

                do
                {
                    if (!hjtxth(out segmentType))
                    {
                        return false;
                    }
                }
                while (segmentType == 0xFF);

                switch (segmentType)
                {
                    case 0xC0:
                    case 0xC1:
                    // Frame markers 0xC0, 0xC1 and 0xC3 go to hjtxtb; any other frame marker
                    // reaches the default error.
                    case 0xC3:
                        {
                            if (!hjtxtb(segmentType))
                            {
                                return false;
                            }

                            if (pboihq)
                            {
                                return true;
                            }
                            break;
                        }

                    case 0xC4:
                        if (!hjtxta())
                        {
                            return false;
                        }
                        break;

                    case 0xD8:
                        break;

                    case 0xDA:
                        // With pboihq set, the scan header is left unparsed.
                        if (pboihq)
                        {
                            return true;
                        }

                        if (!hjtxtc())
                        {
                            return false;
                        }
                        break;

                    case 0xDB:
                        if (!hjtxsz())
                        {
                            return false;
                        }
                        break;

                    case 0xDD:
                        if (!hjtxsy())
                        {
                            return false;
                        }
                        break;

                    case 0xE0:
                    case 0xE1:
                    case 0xE2:
                    case 0xE3:
                    case 0xE4:
                    case 0xE5:
                    case 0xE6:
                    case 0xE7:
                    case 0xE8:
                    case 0xE9:
                    case 0xEA:
                    case 0xEB:
                    case 0xEC:
                    case 0xED:
                    case 0xEE:
                    case 0xEF:
                    // APP0 to APP15 and comment segments are skipped. Their length word counts its
                    // own two bytes, so a value below 2 is malformed and exactly 2 means an empty
                    // body.
                    case 0xFE:
                        {
                            if (!hjtxtk(out segSize))
                            {
                                return false;
                            }

                            if (segSize < 2)
                            {
                                // The error is reported only when pboihq is not set, but false is
                                // returned either way.
                                if (!pboihq)
                                {
                                    jbywmz.nojfje(pboidp, pboidp.waekhe,
                                        jbzaiz.upnwfu("", 58421),
                                        jbzaiz.upnwfu("", 61966), new object[0]);
                                }
                                return false;
                            }
                            else if (segSize > 2)
                            {
                                hjtxtm((ushort)(segSize - 2));
                            }
                            break;
                        }

                    default:
                        {
                            jbywmz.nojfje(pboidp, pboidp.waekhe,
                                jbzaiz.upnwfu("", 58421),
                                jbzaiz.upnwfu("", 63194), new object[] { segmentType });
                            return false;
                        }
                }
            }
            while (segmentType != 0xDA);

            if (pboihq)
            {
                return true;
            }

            if (!pboihw)
            {
                if (!hjtxtd())
                {
                    return false;
                }

                // No frame header was read, so marker 0xC0 is recorded and component ids 0 to
                // pboihn-1 are assigned.
                pboihx = 0xC0;

                for (byte i = 0; i < pboihn; ++i)
                {
                    pboiia[i] = i;
                }

                // The first component carries the sampling factors, pboigx in the high nibble and
                // pboigy in the low; e.g. 2 and 2 give 0x22. The other components get 0x11.
                pboiib[0] = (byte)(pboigx << 4 | pboigy);

                for (byte i = 1; i < pboihn; ++i)
                {
                    pboiib[i] = 0x11;
                }

                pboihy = pboihk;
                pboihz = pboihm;
                pboihw = true;

                if (!hjtxte())
                    return false;

                if (!hjtxtf())
                {
                    return false;
                }

                // pboiid is filled from index 1, so index 0 keeps its existing value.
                for (byte i = 1; i < pboihn; ++i)
                {
                    pboiid[i] = i;
                }
            }

            return true;
        }
        /// <summary>
        /// Parses a 0xDD segment. Its length must be exactly 4, its own two bytes plus one 16-bit
        /// value, and that value replaces pboihf.
        /// </summary>
        private bool hjtxsy()
        {
            ushort value;
            if (!hjtxtk(out value))
            {
                return false;
            }
            ushort segSize = value;
            if (segSize != 4)
            {
                jbywmz.nojfje(pboidp, pboidp.waekhe, jbzaiz.upnwfu("", 60834),
                    jbzaiz.upnwfu("", 59019), new object[0]);
                return false;
            }
            if (!hjtxtk(out value))
            {
                return false;
            }

            pboihf = value;

            return true;
        }
    }
}
