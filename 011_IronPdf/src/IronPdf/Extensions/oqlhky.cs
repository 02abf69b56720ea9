using System;

namespace IronPdf.Extensions
{
	/*=====================================================================
	 *      Does  : Scan JPEG-file markers for needed parameters
	 *=====================================================================*/
	internal sealed partial class oqlhky : oqlhlc, oqlhhm {

		/*====================================================================
		 *      Local methods
		 *====================================================================*/

		#region Local methods

		/*====================================================================
		 *      SkipSegment                            [Method]
		 *      Does  : Move read position past the current marker segment
		 *      Output: Returns false if no marker or at scan marker, else true
		 *====================================================================*/
		bool SkipSegment (oqlhhn t)
		{
			int length;
			byte prefix;
			int marker;

			// JPEG segment lengths count their own two bytes, so skipping the marker plus the
			// length jumps past the whole segment.
			length = t.avyy (oqlkwl.mkhgyn (2), true);
			prefix = t.cbbntk (oqlkwl.mkhgyn (0));
			marker = t.cbbntk (oqlkwl.mkhgyn (1));

			/*---Marker must start with its prefix byte---*/
			if (prefix != oqlkwl.mkhgyn (25)) return false;

			/*---Stop at scan marker---*/
			if (marker == oqlkwl.mkhgyn (206)) return false;

			/*---Markers without a length field---*/
			if (marker == oqlkwl.mkhgyn (1)
			 || (marker >= oqlkwl.mkhgyn (197) && marker <= oqlkwl.mkhgyn (268))) {
				// Standalone markers carry no length, so only the two marker bytes are skipped.
				t.yumdmy += oqlkwl.mkhgyn (2);
				return true;
			}

			/*---Skip marker and its data---*/
			t.yumdmy += oqlkwl.mkhgyn (2) + length;
			return true;

		} //EOM

		/*====================================================================
		 *      ReadScanHeader                         [Method]
		 *      Does  : Check scan header and store color layout
		 *      Output: Returns true if valid scan header, else false
		 *====================================================================*/
		bool ReadScanHeader (oqlhhn t, oqlhho header)
		{
			int planes;

			// If the marker at the current position is not the scan marker, this is not a scan
			// header.
			if (t.avyy (oqlkwl.mkhgyn (0), true) != oqlkwl.mkhgyn (2089))
				return false;

			/*---Number of color planes---*/
			planes = t.cbbntk (oqlkwl.mkhgyn (13));
			// Plane counts outside the allowed range are rejected, and so is one count inside it.
			if (planes < oqlkwl.mkhgyn (1)) return false;
			if (planes > oqlkwl.mkhgyn (13)) return false;
			if (planes == oqlkwl.mkhgyn (2)) return false;

			/*---Header length must fit number of planes---*/
			if (t.avyy (oqlkwl.mkhgyn (2), true) != oqlkwl.mkhgyn (32) + oqlkwl.mkhgyn (2) * planes)
				return false;

			// The pixel format is derived only from the number of planes.
			header.rnqgsi.wrhayh = (oqlhhp.rakuot)(planes == oqlkwl.mkhgyn (3)
						? oqlkwl.mkhgyn (0)
						: planes == oqlkwl.mkhgyn (1) ? oqlkwl.mkhgyn (1) : oqlkwl.mkhgyn (2));
			return true;

		} //EOM

		/*====================================================================
		 *      IsStartOfImage                         [Method]
		 *      Output: Returns true if start-of-image marker found
		 *====================================================================*/
		bool IsStartOfImage (oqlhhn t) => t.avyy (oqlkwl.mkhgyn (0), true) == oqlkwl.mkhgyn (2090);

		/*====================================================================
		 *      ReadFrameSize                          [Method]
		 *      Does  : Store image geometry from frame header
		 *      Output: Returns true if frame header found, else false
		 *====================================================================*/
		bool ReadFrameSize (oqlhhn t, oqlhho header)
		{
			int marker, height, width;

			marker = t.avyy (oqlkwl.mkhgyn (0), true);

			// Only frame markers in these two ranges give a size. Any other marker returns false,
			// and the walk continues.
			if ((marker >= oqlkwl.mkhgyn (2091) && marker <= oqlkwl.mkhgyn (2092))
			 || (marker >= oqlkwl.mkhgyn (2093) && marker <= oqlkwl.mkhgyn (2094))) {
				height = t.avyy (oqlkwl.mkhgyn (26), true);
				width = t.avyy (oqlkwl.mkhgyn (33), true);

				header.rnqgsi.wrhayd = (uint)height;
				header.rnqgsi.wrhayl = (uint)width;
				return true;
			}

			return false;

		} //EOM

		#endregion     // Local methods

		/*====================================================================
		 *      Public methods
		 *====================================================================*/

		/*====================================================================
		 *      olxafp                                 [Method]
		 *      Does  : Scan image markers for geometry and color layout
		 *      Output: Returns image header, or null if not usable
		 *====================================================================*/
		public oqlhho olxafp (oqlhhn reader, oqlgza options)
		{
			// Any exception during the walk is swallowed and turned into a null result.
			oqlhlb range;
			oqlhho result;
			bool hasScan, hasFrame;

			try
			{
				/*---Start at beginning of data---*/
				reader.yumdmy = oqlkwl.mkhgyn (0);

				/*---Require start-of-image marker---*/
				if (IsStartOfImage (reader) == false) return null;
				// The position moves past the start-of-image marker, so the range begins after it.
				reader.yumdmy += oqlkwl.mkhgyn (2);

				range = new oqlhlb (reader.yumdmy, reader.yumdmz);
				result = new oqlhkz (this, range, options);
				// olxafr must accept the new header before any segments are walked.
				if (!olxafr (reader, result)) return null;

				/*---Walk segments until scan data---*/
				hasScan = false;
				hasFrame = false;
				// The loop stops at the scan marker or at any byte that lacks the marker prefix. A
				// scan header is tested before a frame size at each position.
				while (SkipSegment (reader)) {
					if (ReadScanHeader (reader, result))
						hasScan = true;
					else if (ReadFrameSize (reader, result))
						hasFrame = true;
				}

				// Both a scan header and a frame size are needed. If either is missing, the result
				// is null.
				if (hasScan & hasFrame) return result;
			} catch (Exception) {
			}

			return null;
		} //EOM

	} //EOC
} //EON
