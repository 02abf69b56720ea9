/*
 * Parses length-prefixed records into per-index byte buffers. Both methods first get a length from
 * sxycxd and reject one not above the eyypbk(6) constant. When dmslmi is set, they hand the
 * remaining count to sxycxf and store nothing. Otherwise sxycws reads a run of records of
 * eyypbk(111) bytes each into dmslmk, and sxycwt reads one record into dmslml or dmslmm. Each
 * error is reported through mumaxq.khfwox with dmslih and its mygaua member, and the method then
 * returns at once.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class mumayd : mumaxr
    {
        private bool sxycws()
        {
            ushort length;
            // When sxycxd finds no length, the method returns without calling khfwox.
            bool found = sxycxd(out length);
            if (!found)
            {
                return mumfwq.eyypbk(0) != 0;
            }

            // The report is raised only when dmslmi is clear, but the same value is returned
            // either way.
            if (length <= mumfwq.eyypbk(6))
            {
                if (!dmslmi)
                {
                    mumaxq.khfwox(dmslih, dmslih.mygaua,
                        mumfwt.eyypbu("\x80\xa9\xb8\x97\xca\x89\xdb\x8b\xe9\x8c\xed\x8f\xea\x9f\xc4", 60770),
                        mumfwt.eyypbu("\x81\xa8\xa0\xab\x84\xac\x98\xb4\x92\xb2\x8e\x9e\x90\xb1\x92\x9d\x91\xb7", 61633),
                        new object[mumfwq.eyypbk(0)]);
                }
                return mumfwq.eyypbk(0) != 0;
            }

            if (dmslmi)
            {
                // This passes the count after the first eyypbk(6) bytes and returns the same value
                // as the end of a full parse.
                sxycxf((ushort)(length - mumfwq.eyypbk(6)));
                return mumfwq.eyypbk(1) != 0;
            }

            // The eyypbk(6) count is taken off once, so the loop sees only the record bytes.
            length = (ushort)(length - mumfwq.eyypbk(6));

            do
            {
                // A remainder shorter than one record is reported and ends the parse. Entries that
                // earlier passes stored in dmslmk stay in place.
                if (length < mumfwq.eyypbk(111))
                {
                    mumaxq.khfwox(dmslih, dmslih.mygaua,
                        mumfwt.eyypbu("\x80\xa9\xb8\x97\xca\x89\xdb\x8b\xe9\x8c\xed\x8f\xea\x9f\xc4", 60770),
                        mumfwt.eyypbu("\x81\xa8\xa0\xab\x84\xac\x98\xb4\x92\xb2\x8e\x9e\x90\xb1\x92\x9d\x91\xb7", 61633),
                        new object[mumfwq.eyypbk(0)]);
                    return mumfwq.eyypbk(0) != 0;
                }

                // Each pass allocates a new array, so every slot in dmslmk owns its own buffer.
                // The leading bytes are set from constants, and sxycxe fills the rest starting at
                // offset eyypbk(2).
                byte[] segment = new byte[mumfwq.eyypbk(115)];
                segment[mumfwq.eyypbk(7)] = (byte)mumfwq.eyypbk(113);
                segment[mumfwq.eyypbk(6)] = (byte)mumfwq.eyypbk(0);
                segment[mumfwq.eyypbk(1)] = (byte)mumfwq.eyypbk(2266);
                segment[mumfwq.eyypbk(0)] = (byte)mumfwq.eyypbk(28);

                if (!sxycxe((ushort)mumfwq.eyypbk(111), segment, mumfwq.eyypbk(2)))
                {
                    return mumfwq.eyypbk(0) != 0;
                }

                // The slot is the byte at eyypbk(2) masked with eyypbk(44). A later record with
                // the same slot replaces the earlier buffer.
                byte index = (byte)(segment[mumfwq.eyypbk(2)] & mumfwq.eyypbk(44));

                if (mumfwq.eyypbk(7) >= index)
                {
                    dmslmk[index] = segment;
                }
                else
                {
                    mumaxq.khfwox(dmslih, dmslih.mygaua,
                        mumfwt.eyypbu("\x80\xa9\xb8\x97\xca\x89\xdb\x8b\xe9\x8c\xed\x8f\xea\x9f\xc4", 60770),
                        mumfwt.eyypbu("\x81\xa8\xa0\xab\x84\xac\x98\xb4\x92\xb2\x8e\x9e\x90\xb1\x92\x9d\x91\xb7", 61633),
                        new object[mumfwq.eyypbk(0)]);
                    return mumfwq.eyypbk(0) != 0;
                }

                // The check at the top of the loop keeps this ushort subtraction from wrapping, so
                // the loop ends exactly when the count reaches zero.
                length = (ushort)(length - mumfwq.eyypbk(111));
            }
            while (length > mumfwq.eyypbk(0));

            return mumfwq.eyypbk(1) != 0;
        }

        private bool sxycwt()
        {
            ushort length;
            bool found = sxycxd(out length);
            if (!found)
            {
                return mumfwq.eyypbk(0) != 0;
            }

            if (length <= mumfwq.eyypbk(6))
            {
                if (!dmslmi)
                {
                    mumaxq.khfwox(dmslih, dmslih.mygaua,
                        mumfwt.eyypbu("\x80\xa9\xb8\x97\xca\x89\xdb\x8b\xe9\x8c\xed\x8f\xea\x9f\xc4", 57693),
                        mumfwt.eyypbu("\x81\xa8\xa0\xab\x84\xac\x98\xb4\x92\xb2\x8e\x9e\x90\xb1\x92\x9d\x91\xb7", 61628),
                        new object[mumfwq.eyypbk(0)]);
                }
                return mumfwq.eyypbk(0) != 0;
            }

            if (dmslmi)
            {
                sxycxf((ushort)(length - mumfwq.eyypbk(6)));
                return mumfwq.eyypbk(1) != 0;
            }

            // The buffer is eyypbk(6) bytes longer than length. Length itself is written back into
            // it as a high part (shifted by eyypbk(8)) and a low part (masked by eyypbk(28)).
            byte[] segment = new byte[mumfwq.eyypbk(6) + length];
            segment[mumfwq.eyypbk(0)] = (byte)mumfwq.eyypbk(28);
            segment[mumfwq.eyypbk(1)] = (byte)mumfwq.eyypbk(2265);
            segment[mumfwq.eyypbk(6)] = (byte)(length >> mumfwq.eyypbk(8));
            segment[mumfwq.eyypbk(7)] = (byte)(length & mumfwq.eyypbk(28));

            // A failed read returns without a report, and nothing is stored.
            if (!sxycxe((ushort)(length - mumfwq.eyypbk(6)), segment, mumfwq.eyypbk(2)))
            {
                return mumfwq.eyypbk(0) != 0;
            }

            // This byte both picks the table and gives the slot, depending on its eyypbk(2311)
            // bits.
            byte index = segment[mumfwq.eyypbk(2)];

            // With those bits zero, the whole unmasked byte indexes dmslml, bounded by eyypbk(7).
            if ((index & mumfwq.eyypbk(2311)) == 0)
            {
                if (mumfwq.eyypbk(7) < index)
                {
                    mumaxq.khfwox(dmslih, dmslih.mygaua,
                        mumfwt.eyypbu("\x80\xa9\xb8\x97\xca\x89\xdb\x8b\xe9\x8c\xed\x8f\xea\x9f\xc4", 57693),
                        mumfwt.eyypbu("\x81\xa8\xa0\xab\x84\xac\x98\xb4\x92\xb2\x8e\x9e\x90\xb1\x92\x9d\x91\xb7", 61628),
                        new object[mumfwq.eyypbk(0)]);
                    return mumfwq.eyypbk(0) != 0;
                }

                dmslml[index] = segment;
                return mumfwq.eyypbk(1) != 0;
            }

            // Any bit pattern other than zero or eyypbk(37) is reported.
            if ((index & mumfwq.eyypbk(2311)) != mumfwq.eyypbk(37))
            {
                mumaxq.khfwox(dmslih, dmslih.mygaua,
                    mumfwt.eyypbu("\x80\xa9\xb8\x97\xca\x89\xdb\x8b\xe9\x8c\xed\x8f\xea\x9f\xc4", 57693),
                    mumfwt.eyypbu("\x81\xa8\xa0\xab\x84\xac\x98\xb4\x92\xb2\x8e\x9e\x90\xb1\x92\x9d\x91\xb7", 61628),
                    new object[mumfwq.eyypbk(0)]);
                return mumfwq.eyypbk(0) != 0;
            }

            // Only the eyypbk(44) bits are kept to index dmslmm, with the same eyypbk(7) bound as
            // the other tables.
            index = (byte)(index & mumfwq.eyypbk(44));

            if (mumfwq.eyypbk(7) < index)
            {
                mumaxq.khfwox(dmslih, dmslih.mygaua,
                    mumfwt.eyypbu("\x80\xa9\xb8\x97\xca\x89\xdb\x8b\xe9\x8c\xed\x8f\xea\x9f\xc4", 57693),
                    mumfwt.eyypbu("\x81\xa8\xa0\xab\x84\xac\x98\xb4\x92\xb2\x8e\x9e\x90\xb1\x92\x9d\x91\xb7", 61628),
                    new object[mumfwq.eyypbk(0)]);
                return mumfwq.eyypbk(0) != 0;
            }

            dmslmm[index] = segment;
            return mumfwq.eyypbk(1) != 0;
        }
    }
}
