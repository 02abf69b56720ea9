using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Vertical header
	/// </summary>
	internal class rtmagk : rtmagc
	{

		/// <summary>
		/// Table-Tag
		/// </summary>
		public const string obbvts = "vhea"; //Vertical header
 
		/// <summary>
		/// Major version
		/// </summary>
		public int obbvwc;

		/// <summary>
		/// Ascender
		/// </summary>
		public Int16 obbvwd;

		/// <summary>
		/// Descender
		/// </summary>
		public Int16 obbvwe;

		/// <summary>
		/// Line gap
		/// </summary>
		public Int16 obbvwf;

		/// <summary>
		/// maximum advance height
		/// </summary>
		public UInt16 obbvwg;

		/// <summary>
		/// minimum top sidebearing
		/// </summary>
		public Int16 obbvwh;

		/// <summary>
		/// minimum bottom sidebearing
		/// </summary>
		public Int16 obbvwi;

		/// <summary>
		/// ymaxExtent
		/// </summary>
		public Int16 obbvvo;

		/// <summary>
		/// caret slope rise
		/// </summary>
		public Int16 obbvvp;

		/// <summary>
		/// caret slope run
		/// </summary>
		public Int16 obbvvq;

		/// <summary>
		/// caret offset
		/// </summary>
		public Int16 obbvvr;

		/// <summary>
		/// reserved
		/// </summary>
		public Int16 obbvvs;

		/// <summary>
		/// reserved
		/// </summary>
		public Int16 obbvvt;

		/// <summary>
		/// reserved
		/// </summary>
		public Int16 obbvvu;

		/// <summary>
		/// reserved
		/// </summary>
		public Int16 obbvvv;

		/// <summary>
		/// metric data format
		/// </summary>
		public Int16 obbvvw;

		/// <summary>
		/// How much methrics of vertical layout are there?
		/// </summary>
		public ushort obbvvx;

		/// <summary>
		/// Construct the table
		/// </summary>
		public rtmagk(rtmaga lpxlgt)
			: base(lpxlgt, rtmakz.ynaqsc("", 63303))
		{ //vhea

			uaomsk();
		}

		/// <summary>
		/// Read the table into this instance
		/// </summary>
		public void uaomsk()
		{
			try
			{
				obbvwc = obbvty.zkf();

				obbvwd = obbvty.zkg();
				obbvwe = obbvty.zkg();
				obbvwf = obbvty.zkg();
				obbvwg = obbvty.zkh();
				obbvwh = obbvty.zkg();
				obbvwi = obbvty.zkg();
				obbvvo = obbvty.zkg();

				obbvvp = obbvty.zjz();
				obbvvq = obbvty.zjz();
				obbvvr = obbvty.zjz();
				obbvvs = obbvty.zjz();
				obbvvt = obbvty.zjz();
				obbvvu = obbvty.zjz();
				obbvvv = obbvty.zjz();
				obbvvw = obbvty.zjz();

				obbvvx = obbvty.zka();
			}
			catch (Exception _ex_)
			{
				 throw new InvalidOperationException(rtlzxo.vsmjfc, _ex_);
			}
		}
	}
}
