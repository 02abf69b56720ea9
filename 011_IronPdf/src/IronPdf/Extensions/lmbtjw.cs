/*
 * Builds the body of an lmbtmn object in a MemoryStream from an image and up to four dictionaries,
 * then records the body length as an entry. Output goes straight to the memory stream or, when
 * lmbtbe.yrjlwv is false, through an lmbtam wrapper keyed by phiure from the resources dictionary,
 * or from dict if resources is null. A prefix and the image's idqkri and idqkrj numbers are
 * written first, in an order chosen by image.cdkcmh, then each dictionary that qualifies is
 * serialized with gyphrm. The static constructor fills the byte arrays once, and every instance
 * shares them.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class lmbtjw : lmbtmn
    {
        internal static byte[] qauprh;
        internal static byte[] qaupri;
        internal static byte[] qauprj;
        internal static byte[] qauprk;
        internal static byte[] qauprl;
        internal static byte[] qauprm;
        /// <summary>
        /// dict, xObjectDict and colorSpaceDict are dereferenced without a null check, so they must
        /// be non-null; resources may be null, in which case its block is skipped and dict supplies
        /// the wrapper's key.
        /// </summary>
        internal lmbtjw(lmbtju dict, lmbtju xObjectDict, lmbtju resources, lmbtju colorSpaceDict, lmbtcm image)
        {
            byte[] bytes = null;
            Stream stream = (Stream)null;
            this.qauqve = (Stream)new MemoryStream();
            if (!lmbtbe.yrjlwv)
            {
                // qauquz records that the wrapper was used, which later decides whether the extra
                // qauqco entry is added.
                this.qauquz = lmbyhb.ykscjw(1) != 0;
                stream = (Stream)new lmbtam((Stream)this.qauqve, (resources ?? dict).aemyej.phiure);
            }
            else
                stream = (Stream)this.qauqve;
            int kind = image.cdkcmh;
            // Only three cdkcmh values write a prefix and numbers; any other value writes nothing
            // here and goes straight to the dictionaries.
            if (kind == lmbyhb.ykscjw(57))
            {
                stream.Write(lmbtjw.qauprk, lmbyhb.ykscjw(0), lmbtjw.qauprk.Length);
                int state = lmbqvo.nsiuxr(104);
                bool writing = true;
                // Each pass XORs the state with ykscjw(707) and dispatches on the result, so the
                // cases run in the order set by the assigned states; the default case restarts the
                // sequence, and the loop ends only when the terminating case clears writing.
                while (writing)
                {
                    state ^= lmbyhb.ykscjw(707);
                    switch (state)
                    {
                        case -181:
                            // bytes is shared across cases: it is filled from image.idqkrj here
                            // and must be set before the case that writes it runs.
                            bytes = lmbtbg.avcx(lmbtia.avlb((double)image.idqkrj));
                            state = -14;
                            break;
                        case -180:
                            stream.WriteByte((byte)lmbyhb.ykscjw(36));
                            state = -19;
                            break;
                        case -179:
                            stream.Write(lmbtjw.qauprl, lmbyhb.ykscjw(0), lmbtjw.qauprl.Length);
                            state = -20;
                            break;
                        case -178:
                            state = -13;
                            break;
                        case -177:
                            stream.Write(bytes, lmbyhb.ykscjw(0), bytes.Length);
                            state = lmbupg.pnlalc.nfrfgy(124);
                            break;
                        case -176:
                            stream.WriteByte((byte)lmbyhb.ykscjw(102));
                            state = -16;
                            break;
                        case -175:
                            writing = false;
                            break;
                        default:
                            state = lmbqvo.nsiuxr(104);
                            break;
                    }
                }
            }
            else if (kind == lmbyhb.ykscjw(75))
            {
                stream.Write(lmbtjw.qaupri, lmbyhb.ykscjw(0), lmbtjw.qaupri.Length);
                int state = lmbyhb.ykscjw(1);
                bool writing = true;
                while (writing)
                {
                    // This kind writes both idqkri and idqkrj, each converted through lmbtia.avlb
                    // and lmbtbg.avcx into the reused bytes buffer, with single bytes and qauprl
                    // between them in the order the states dictate.
                    state ^= lmbyhb.ykscjw(734);
                    switch (state)
                    {
                        case 183:
                            stream.WriteByte((byte)lmbyhb.ykscjw(36));
                            state = lmbyhb.ykscjw(31);
                            break;
                        case 184:
                            state = 4;
                            break;
                        case 185:
                            stream.Write(lmbtjw.qauprl, lmbyhb.ykscjw(0), lmbtjw.qauprl.Length);
                            state = 2;
                            break;
                        case 186:
                            stream.Write(bytes, lmbyhb.ykscjw(0), bytes.Length);
                            state = 11;
                            break;
                        case 187:
                            bytes = lmbtbg.avcx(lmbtia.avlb((double)image.idqkrj));
                            state = 0;
                            break;
                        case 188:
                            stream.Write(bytes, lmbyhb.ykscjw(0), bytes.Length);
                            state = 5;
                            break;
                        case 189:
                            bytes = lmbtbg.avcx(lmbtia.avlb((double)image.idqkri));
                            state = 6;
                            break;
                        case 190:
                            writing = false;
                            break;
                        default:
                            state = lmbyhb.ykscjw(1);
                            break;
                    }
                }
            }
            else if (kind == lmbyhb.ykscjw(76))
            {
                // This kind writes only idqkri inside the loop and appends qauprl after the loop
                // rather than inside it.
                stream.Write(lmbtjw.qauprj, lmbyhb.ykscjw(0), lmbtjw.qauprj.Length);
                int state = lmbupg.pnlalc.nfrfgy(124);
                bool writing = true;
                while (writing)
                {
                    state ^= lmbyhb.ykscjw(707);
                    switch (state)
                    {
                        case -181:
                            stream.Write(bytes, lmbyhb.ykscjw(0), bytes.Length);
                            state = -19;
                            break;
                        case -180:
                            stream.WriteByte((byte)lmbyhb.ykscjw(102));
                            state = lmbwpf.jgedot(145);
                            break;
                        case -179:
                            state = -16;
                            break;
                        case -178:
                            stream.WriteByte((byte)lmbyhb.ykscjw(36));
                            state = -14;
                            break;
                        case -177:
                            bytes = lmbtbg.avcx(lmbtia.avlb((double)image.idqkri));
                            state = -10;
                            break;
                        case -176:
                            writing = false;
                            break;
                        default:
                            state = lmbupg.pnlalc.nfrfgy(124);
                            break;
                    }
                }
                stream.Write(lmbtjw.qauprl, lmbyhb.ykscjw(0), lmbtjw.qauprl.Length);
            }
            // dict and xObjectDict are written only when aemyej compares above zero, each framed
            // between qauprm and qauprh; resources is written whenever it is non-null.
            if (dict.aemyej > lmbyhb.ykscjw(0))
            {
                stream.Write(lmbtjw.qauprm, lmbyhb.ykscjw(0), lmbtjw.qauprm.Length);
                dict.aemyej.gyphrm(stream);
                stream.Write(lmbtjw.qauprh, lmbyhb.ykscjw(0), lmbtjw.qauprh.Length);
            }
            if (xObjectDict.aemyej > lmbyhb.ykscjw(0))
            {
                stream.Write(lmbtjw.qauprm, lmbyhb.ykscjw(0), lmbtjw.qauprm.Length);
                xObjectDict.aemyej.gyphrm(stream);
                stream.Write(lmbtjw.qauprh, lmbyhb.ykscjw(0), lmbtjw.qauprh.Length);
            }
            if (resources != null)
            {
                stream.Write(lmbtjw.qauprm, lmbyhb.ykscjw(0), lmbtjw.qauprm.Length);
                resources.aemyej.gyphrm(stream);
                stream.Write(lmbtjw.qauprh, lmbyhb.ykscjw(0), lmbtjw.qauprh.Length);
            }
            // The color space dictionary is serialized bare, without the qauprm and qauprh framing
            // the other dictionaries get.
            if (colorSpaceDict.aemyej > lmbyhb.ykscjw(0))
                colorSpaceDict.aemyej.gyphrm(stream);
            // sidgne is called on the wrapper before the length is read, so any output the wrapper
            // holds until then is counted.
            if (stream is lmbtam)
                ((lmbtam)stream).sidgne();
            // The stored length is that of qauqve, the bytes that reached the memory stream after
            // any wrapping, converted to float.
            this.tdputn(lmbtld.qauqgs, (lmbtli)new lmbtlg((float)this.qauqve.Length));
            if (this.qauquz)
                this.tdputn(lmbtld.qauqco, (lmbtli)lmbtld.qauqdd);
        }

        /// <summary>
        /// Converts six strings from lmbyha through lmbtbg.avcx into the shared framing and prefix
        /// arrays, once, before any instance is built.
        /// </summary>
        static lmbtjw()
        {
            lmbtjw.qauprh = lmbtbg.avcx(lmbyha.ykscjw(296836));
            lmbtjw.qaupri = lmbtbg.avcx(lmbyha.ykscjw(296833));
            lmbtjw.qauprj = lmbtbg.avcx(lmbyha.ykscjw(296932));
            lmbtjw.qauprk = lmbtbg.avcx(lmbyha.ykscjw(296849));
            lmbtjw.qauprl = lmbtbg.avcx(lmbyha.ykscjw(296854));
            lmbtjw.qauprm = lmbtbg.avcx(lmbyha.ykscjw(296935));
        }
    }
}
