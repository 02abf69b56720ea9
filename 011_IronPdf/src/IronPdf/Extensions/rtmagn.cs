using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Maximum profile
	/// </summary>
	internal class rtmagn : rtmagc
	{

		/// <summary>
		/// Table-Tag
		/// </summary>
		public const string obbvts = "maxp"; //Maximum profile

		/// <summary>
		/// Version
		/// </summary>
		public int obbvuo;

		/// <summary>
		/// Number of glyphs
		/// </summary>
		public ushort obbvwl;

		/// <summary>
		/// Points in an outline
		/// </summary>
		public ushort obbvwm;

		/// <summary>
		/// Contours in an outline
		/// </summary>
		public ushort obbvwn;

		/// <summary>
		/// Points in a composite outline
		/// </summary>
		public ushort obbvwo;

		/// <summary>
		/// Contours in a composite outline
		/// </summary>
		public ushort obbvwp;

		/// <summary>
		/// Zones in this font.
		/// </summary>
		public ushort obbvwq;

		/// <summary>
		/// Points used in Z0
		/// </summary>
		public ushort obbvwr;

		/// <summary>
		/// Storage Area locations
		/// </summary>
		public ushort obbvws;

		/// <summary>
		/// FDEFs
		/// </summary>
		public ushort obbvwt;

		/// <summary>
		/// IDEFs
		/// </summary>
		public ushort obbvwu;

		/// <summary>
		/// Maximum stack depth
		/// </summary>
		public ushort obbvwv;

		/// <summary>
		/// Byte count for glyph instructions
		/// </summary>
		public ushort obbvww;

		/// <summary>
		/// number of glyphs referenced at top level
		/// </summary>
		public ushort obbvwx;

		/// <summary>
		/// maximum levels of recursion
		/// </summary>
		public ushort obbvwy;

		/// <summary>
		/// Construct the table
		/// </summary>
		public rtmagn(rtmaga tex)
			: base(tex, rtmakz.ynaqsc("", 57400)) //maxp
		{

			tnwlur();
		}

		/// <summary>
		/// Read the table into this instance
		/// </summary>
		public void tnwlur()
		{
			try
			{
				obbvuo = obbvty.zkf();

				//Glyphs
				obbvwl = obbvty.zka();

				/*
                  maxPoints               USHORT - maximum points in a non-composite glyph
                  maxContours             USHORT - maximum contours in a non-composite glyph
                  maxComponentPoints      USHORT - maximum points in a composite glyph
                  maxComponentContours    USHORT - maximum contours in a composite glyph
                  maxZones                USHORT - 1 if instructions do not use the twilight zone (Z0), or 2 if instructions do use Z0; should be set to 2 in most cases
                  maxTwilightPoints       USHORT - maximum points used in Z0
                  maxStorage              USHORT - number of Storage Area locations
                  maxFunctionDefs         USHORT - number of FDEFs
                  maxInstructionDefs      USHORT - number of IDEFs
                  maxStackElements        USHORT - maximum stack depth across Font Program ('fpgm' table), CVT Program ('prep' table) and all glyph instructions (in the 'glyf' table)
                  maxSizeOfInstructions   USHORT - maximum byte count for glyph instructions
                  maxComponentElements    USHORT - maximum number of components referenced at "top level" for any composite glyph
                  maxComponentDepth       USHORT - maximum levels of recursion; 1 for simple components.
                */

				obbvwm = obbvty.zka();
				obbvwn = obbvty.zka();
				obbvwo = obbvty.zka();
				obbvwp = obbvty.zka();
				obbvwq = obbvty.zka();
				obbvwr = obbvty.zka();
				obbvws = obbvty.zka();
				obbvwt = obbvty.zka();
				obbvwu = obbvty.zka();
				obbvwv = obbvty.zka();
				obbvww = obbvty.zka();
				obbvwx = obbvty.zka();
				obbvwy = obbvty.zka();
			}
			catch (Exception _ex_)
			{
				 throw new InvalidOperationException(rtlzxo.vsmjfc, _ex_);
			}
		}
	}
}
