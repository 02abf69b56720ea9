/*
 * Two methods read a length-prefixed segment through wkugej and then either skip its body when
 * uxebla is set, or copy it into byte arrays stored by a slot number taken from the body's first
 * byte. wkuger splits the body into fixed-size records that fill uxeblc, while xdn keeps the whole
 * body as one record in uxebld or uxeble. Each failure is reported through pwwbct.gejhnq and
 * returns false.
 */
namespace IronPdf.Extensions
{
	internal partial class pwwbdg : pwwbcu
	{
		private bool wkuger()
		{
			ushort length;
			if (!wkugej(out length))
			{
				return pwweyq.fcnweh(0) != 0;
			}
			// A length no larger than fcnweh(5) leaves no body, so the segment fails, and it is
			// reported only when uxebla is clear.
			if (length <= pwweyq.fcnweh(5))
			{
				if (!uxebla)
				{
					pwwbct.gejhnq(uxebgz, uxebgz.ofgibq, pwweyr.bddbwd("", 63546), pwweyr.bddbwd("", 63392), new object[pwweyq.fcnweh(0)]);
				}
				return pwweyq.fcnweh(0) != 0;
			}
			if (uxebla)
			{
				// With uxebla set, the body is only skipped and the segment still counts as read.
				wkugej((ushort)(length - pwweyq.fcnweh(5)));
				return pwweyq.fcnweh(1) != 0;
			}
			length = (ushort)(length - pwweyq.fcnweh(5));
			while (true)
			{
				// Each pass needs a whole record of fcnweh(114) bytes, so a leftover shorter than
				// that is reported as an error.
				if (length < pwweyq.fcnweh(114))
				{
					pwwbct.gejhnq(uxebgz, uxebgz.ofgibq, pwweyr.bddbwd("", 63546), pwweyr.bddbwd("", 63392), new object[pwweyq.fcnweh(0)]);
					return pwweyq.fcnweh(0) != 0;
				}
				// The header bytes are written before the read, and the body is copied in from
				// offset fcnweh(2).
				byte[] record = new byte[pwweyq.fcnweh(118)];
				record[pwweyq.fcnweh(0)] = (byte)pwweyq.fcnweh(27);
				record[pwweyq.fcnweh(1)] = (byte)pwweyq.fcnweh(213);
				record[pwweyq.fcnweh(5)] = (byte)pwweyq.fcnweh(0);
				record[pwweyq.fcnweh(6)] = (byte)pwweyq.fcnweh(116);
				if (!wkugej((ushort)pwweyq.fcnweh(114), record, pwweyq.fcnweh(2)))
				{
					return pwweyq.fcnweh(0) != 0;
				}
				byte slot = (byte)(record[pwweyq.fcnweh(2)] & pwweyq.fcnweh(47));
				// The slot is checked before indexing uxeblc, so an out-of-range value fails
				// instead of throwing.
				if (pwweyq.fcnweh(6) < slot)
				{
					pwwbct.gejhnq(uxebgz, uxebgz.ofgibq, pwweyr.bddbwd("", 63546), pwweyr.bddbwd("", 63392), new object[pwweyq.fcnweh(0)]);
					return pwweyq.fcnweh(0) != 0;
				}
				// A later record with the same slot replaces the earlier one.
				uxeblc[slot] = record;
				length = (ushort)(length - pwweyq.fcnweh(114));
				// Because length is a ushort, this test ends the loop only when the body is used
				// up exactly.
				if (length <= pwweyq.fcnweh(0))
				{
					return pwweyq.fcnweh(1) != 0;
				}
			}
		}

		private bool xdn()
		{
			ushort length;
			if (!wkugej(out length))
			{
				return pwweyq.fcnweh(0) != 0;
			}
			if (length <= pwweyq.fcnweh(5))
			{
				if (!uxebla)
				{
					pwwbct.gejhnq(uxebgz, uxebgz.ofgibq, pwweyr.bddbwd("", 57956), pwweyr.bddbwd("", 57778), new object[pwweyq.fcnweh(0)]);
				}
				return pwweyq.fcnweh(0) != 0;
			}
			if (uxebla)
			{
				wkugej((ushort)(length - pwweyq.fcnweh(5)));
				return pwweyq.fcnweh(1) != 0;
			}
			byte[] record = new byte[pwweyq.fcnweh(5) + length];
			record[pwweyq.fcnweh(0)] = (byte)pwweyq.fcnweh(27);
			record[pwweyq.fcnweh(1)] = (byte)pwweyq.fcnweh(212);
			// The header holds the segment length, split across two bytes by a shift and a mask.
			record[pwweyq.fcnweh(5)] = (byte)(length >> pwweyq.fcnweh(7));
			record[pwweyq.fcnweh(6)] = (byte)(length & pwweyq.fcnweh(27));
			if (!wkugej((ushort)(length - pwweyq.fcnweh(5)), record, pwweyq.fcnweh(2)))
			{
				return pwweyq.fcnweh(0) != 0;
			}
			byte slot = record[pwweyq.fcnweh(2)];
			// The bits under fcnweh(264) choose the table: none set stores into uxebld, exactly
			// fcnweh(37) stores into uxeble after masking, and any other pattern fails.
			if ((slot & pwweyq.fcnweh(264)) == 0)
			{
				if (pwweyq.fcnweh(6) < slot)
				{
					pwwbct.gejhnq(uxebgz, uxebgz.ofgibq, pwweyr.bddbwd("", 57956), pwweyr.bddbwd("", 57778), new object[pwweyq.fcnweh(0)]);
					return pwweyq.fcnweh(0) != 0;
				}
				uxebld[slot] = record;
				return pwweyq.fcnweh(1) != 0;
			}
			if ((slot & pwweyq.fcnweh(264)) != pwweyq.fcnweh(37))
			{
				pwwbct.gejhnq(uxebgz, uxebgz.ofgibq, pwweyr.bddbwd("", 57956), pwweyr.bddbwd("", 57778), new object[pwweyq.fcnweh(0)]);
				return pwweyq.fcnweh(0) != 0;
			}
			slot = (byte)(slot & pwweyq.fcnweh(47));
			if (pwweyq.fcnweh(6) < slot)
			{
				pwwbct.gejhnq(uxebgz, uxebgz.ofgibq, pwweyr.bddbwd("", 57956), pwweyr.bddbwd("", 57778), new object[pwweyq.fcnweh(0)]);
				return pwweyq.fcnweh(0) != 0;
			}
			uxeble[slot] = record;
			return pwweyq.fcnweh(1) != 0;
		}
	}
}
