using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Glyph names
	/// </summary>
	internal class rtmagq : rtmagc
	{

		/// <summary>
		/// Table-Tag
		/// </summary>
		public const string obbvts = "post";
 
		/// <summary>
		/// Version
		/// </summary>
		public int obbvyp;

		/// <summary>
		/// italic
		/// </summary>
		public float obbvyq;

		/// <summary>
		/// underline
		/// </summary>
		public Int16 obbvyr;

		/// <summary>
		/// underline width
		/// </summary>
		public Int16 obbvys;

		/// <summary>
		/// Flags to indicate if font is fixed pitch
		/// </summary>
		public ulong obbvyt;

		/// <summary>
		/// Minimum memory available
		/// </summary>
		public ulong obbvyu;

		/// <summary>
		/// Maximum memory available
		/// </summary>
		public ulong obbvyv;

		/// <summary>
		/// Minimum memory available asType1
		/// </summary>
		public ulong obbvyw;

		/// <summary>
		/// Maximum memory available asType1
		/// </summary>
		public ulong obbvyx;

		/// <summary>
		/// Construct the table
		/// </summary>
		public rtmagq(rtmaga rax)
			: base(rax, rtmakz.ynaqsc("", 58791)) //post
		{

			xifiqz();
		}



		/// <summary>
		/// Read the table into this instance
		/// </summary>
		public void xifiqz()
		{
			try
			{
				obbvyp = obbvty.zkf();

				obbvyq = obbvty.zkf() / 65536.0f;

				obbvyr = obbvty.zkg();

				obbvys = obbvty.zkg();

				obbvyt = obbvty.zkc();

				obbvyu = obbvty.zkc();

				obbvyv = obbvty.zkc();

				obbvyw = obbvty.zkc();

				obbvyx = obbvty.zkc();
			}
			catch (Exception _ex_)
			{
				 throw new InvalidOperationException(rtlzxo.vsmjfc, _ex_);
			}
		}

	}
}
