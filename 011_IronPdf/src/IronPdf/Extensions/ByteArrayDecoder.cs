/*
 * Recognizes input by the value read at position 0 and returns a ByteArrayDecodeResult only after
 * both a header block and an info block have been read. vpxyrl resets the reader position, checks
 * that value, moves past it, builds the source and result, and runs pmvgqm as a first gate. It
 * then loops while pmvgqk allows, trying ReadFileHeader and then pmvgql at each step. A failed
 * check, any exception, or a missing block returns null.
 */
namespace IronPdf.Extensions
{
    sealed partial class ByteArrayDecoder : DecoderBase, ctcrny
    {
        private bool ReadFileHeader(ctcrnz reader, ctcroa result)
        {
            // Rejects input unless the value at offset 0 matches, the version lies within the
            // tested range and is not ctcrst.rxbajm(5), and the value at offset rxbajm(5) equals
            // rxbajm(34) plus rxbajm(5) times the version.
            if (reader.ywz(ctcrst.rxbajm(0), ctcrst.rxbajm(1) != 0) != ctcrst.rxbajm(2117))
            {
                return ctcrst.rxbajm(0) != 0;
            }

            int version = reader.ebksne(ctcrst.rxbajm(2));
            if (version < ctcrst.rxbajm(1) || version > ctcrst.rxbajm(2))
            {
                return ctcrst.rxbajm(0) != 0;
            }

            if (version == ctcrst.rxbajm(5))
            {
                return ctcrst.rxbajm(0) != 0;
            }

            if (reader.ywz(ctcrst.rxbajm(5), ctcrst.rxbajm(1) != 0) != ctcrst.rxbajm(34) + ctcrst.rxbajm(5) * version)
            {
                return ctcrst.rxbajm(0) != 0;
            }

            // Version rxbajm(6) maps to rxbajm(0), version rxbajm(1) maps to rxbajm(1), and any
            // other accepted version maps to rxbajm(5).
            result.bnrdin.ntusxw = (ctcrob.rmwajr)(version == ctcrst.rxbajm(6) ? ctcrst.rxbajm(0) : version == ctcrst.rxbajm(1) ? ctcrst.rxbajm(1) : ctcrst.rxbajm(5));
            return ctcrst.rxbajm(1) != 0;
        }

        private bool HasSignature(ctcrnz reader)
        {
            return reader.ywz(ctcrst.rxbajm(0), ctcrst.rxbajm(1) != 0) == ctcrst.rxbajm(2118);
        }

        public ctcroa vpxyrl(ctcrnz wps, ctcrfg a)
        {
            ByteArraySource source = default;
            ctcroa result = default;
            bool hasHeader, hasInfo;
            try
            {
                wps.otdbuh = ctcrst.rxbajm(0);
                if (!HasSignature(wps))
                {
                    return null;
                }

                // Advancing the position here makes every later read start after the value checked
                // by HasSignature.
                wps.otdbuh += ctcrst.rxbajm(5);
                source = new ByteArraySource(wps.otdbuh, wps.otdbui);
                result = new ByteArrayDecodeResult(this, source, a);
                if (!pmvgqm(wps, result))
                {
                    return null;
                }

                // Both flags must turn true during the loop; pmvgql runs only on steps where
                // ReadFileHeader fails, and a repeated header just sets hasHeader again.
                hasHeader = ctcrst.rxbajm(0) != 0;
                hasInfo = ctcrst.rxbajm(0) != 0;
                while (pmvgqk(wps))
                {
                    if (ReadFileHeader(wps, result))
                    {
                        hasHeader = ctcrst.rxbajm(1) != 0;
                    }
                    else if (pmvgql(wps, result))
                    {
                        hasInfo = ctcrst.rxbajm(1) != 0;
                    }
                }

                if (hasHeader & hasInfo)
                {
                    return result;
                }
            }
            catch (System.Exception)
            {
            }

            return null;
        }
    }
}
