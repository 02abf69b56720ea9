/*
 * Recognises a header in the bytes behind a vswpxy reader and builds a vswpxz result from it.
 * xpxatr resets the reader position, requires the signature tested by xpxato and steps past it. It
 * then wraps the reader's data and offset in a vswqbi inside a vswqbg and requires xpxatq to
 * succeed. While xpxatm returns true, each step tries xpxatn for a format record and otherwise
 * xpxatp for a size record. The result is returned only if both kinds were seen; a failed check or
 * any exception yields null.
 */
using IronPdf.Extensions;
using System;
namespace IronPdf.Extensions
{
    internal sealed partial class vswqbf : vswqbj, vswpxx
    {
        private bool xpxatn(vswpxy reader, vswpxz result)
        {
            if (reader.siyopg(0, true) != vswqqf.ymnhmm(4748))
            {
                return false;
            }

            // Only kinds from 1 to vswqqf.ymnhmm(2), other than vswqqf.ymnhmm(6), pass. The field
            // at vswqqf.ymnhmm(6) must then equal vswqqf.ymnhmm(5) + vswqqf.ymnhmm(6) * kind.
            int kind = reader.siyope(vswqqf.ymnhmm(2));
            if (kind < 1)
            {
                return false;
            }

            if (kind > vswqqf.ymnhmm(2))
            {
                return false;
            }

            if (kind == vswqqf.ymnhmm(6))
            {
                return false;
            }

            if (reader.siyopg(vswqqf.ymnhmm(6), true) != vswqqf.ymnhmm(5) + vswqqf.ymnhmm(6) * kind)
            {
                return false;
            }

            // Kind vswqqf.ymnhmm(7) maps to format 0 and kind 1 maps to format 1; any remaining
            // kind maps to vswqqf.ymnhmm(6).
            result.pymttz.etptwp = (vswpya.hxcchm)(kind == vswqqf.ymnhmm(7) ? 0 : kind == 1 ? 1 : vswqqf.ymnhmm(6));
            return true;
        }

        private bool xpxato(vswpxy reader)
        {
            return reader.siyopg(0, true) == vswqqf.ymnhmm(4749);
        }

        private bool xpxatp(vswpxy reader, vswpxz result)
        {
            int kind = reader.siyopg(0, true);
            // The record tag must fall in one of two inclusive ranges. Height is read before
            // width, and they are stored in etptwl and etptwt, which the pixel readers use as
            // height and width.
            if ((kind < vswqqf.ymnhmm(4750) || kind > vswqqf.ymnhmm(4751))
                && (kind < vswqqf.ymnhmm(4752) || kind > vswqqf.ymnhmm(4753)))
            {
                return false;
            }

            int height = reader.siyopg(vswqqf.ymnhmm(29), true);
            int width = reader.siyopg(vswqqf.ymnhmm(35), true);
            result.pymttz.etptwt = (uint)width;
            result.pymttz.etptwl = (uint)height;
            return true;
        }

        public vswpxz xpxatr(vswpxy bies, vswppf biet)
        {
            try
            {
                bies.oooeog = 0;
                if (!xpxato(bies))
                {
                    return null;
                }

                bies.oooeog += vswqqf.ymnhmm(6);
                var source = new vswqbi(bies.oooeoh, bies.oooeoi);
                vswpxz result = new vswqbg(this, source, biet);
                if (!xpxatq(bies, result))
                {
                    return null;
                }

                var foundFormat = false;
                var foundSize = false;
                // A later record of the same kind overwrites the earlier values. xpxatn is tried
                // first, so a record that matches both kinds counts only as a format record.
                while (xpxatm(bies))
                {
                    if (xpxatn(bies, result))
                    {
                        foundFormat = true;
                    }
                    else if (xpxatp(bies, result))
                    {
                        foundSize = true;
                    }
                }

                if (foundFormat && foundSize)
                {
                    return result;
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        public vswpyc xpxats(vswpyb biew)
        {
            throw new NotImplementedException();
        }
    }
}
