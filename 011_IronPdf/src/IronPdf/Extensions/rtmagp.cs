using System;
namespace IronPdf.Extensions
{
	/// <summary>
	/// OS/2 & Windows specific metrics
	/// </summary>
	internal class rtmagp : rtmagc
	{
		/// <summary>
		/// Table-Tag
		/// </summary>
		public const string obbvts = "OS/2";

		/// <summary>
		/// OS/2 version
		/// </summary>
		public ushort obbvuo;

		/// <summary>
		/// Average character width
		/// </summary>
		public short obbvxf;

		/// <summary>
		/// Weight class
		/// </summary>
		public ushort obbvxg;

		/// <summary>
		/// Width class
		/// </summary>
		public ushort obbvxh;

		/// <summary>
		/// fsType
		/// </summary>
		public ushort obbvxi;

		/// <summary>
		/// subscript X size
		/// </summary>
		public short obbvxj;

		/// <summary>
		/// subscript Y size
		/// </summary>
		public short obbvxk;

		/// <summary>
		/// subscript X offset
		/// </summary>
		public short obbvxl;

		/// <summary>
		/// subscript Y offset
		/// </summary>
		public short obbvxm;

		/// <summary>
		/// superscript X size
		/// </summary>
		public short obbvxn;

		/// <summary>
		/// superscript Y size
		/// </summary>
		public short obbvxo;

		/// <summary>
		/// superscript X offset
		/// </summary>
		public short obbvxp;

		/// <summary>
		/// superscript Y offset
		/// </summary>
		public short obbvxq;

		/// <summary>
		/// strikeout size
		/// </summary>
		public short obbvxr;

		/// <summary>
		/// strikeout position
		/// </summary>
		public short obbvxs;

		/// <summary>
		/// font family class
		/// </summary>
		public short obbvxt;

		/// <summary>
		/// PANOSE
		/// </summary>
		public byte[] obbvxu;

		/// <summary>
		/// ulUnicodeRange1
		/// </summary>
		public uint obbvxv;

		/// <summary>
		/// ulUnicodeRange2
		/// </summary>
		public uint obbvxw;

		/// <summary>
		/// ulUnicodeRange3
		/// </summary>
		public uint obbvxx;

		/// <summary>
		/// ulUnicodeRange4
		/// </summary>
		public uint obbvxy;

		/// <summary>
		/// Four character tag that make up the vendor ID
		/// </summary>
		public string obbvxz;

		/// <summary>
		/// Font selection flags (fsSelection)
		/// </summary>
		public ushort obbvya;

		/// <summary>
		/// Specifies the first character index of this font
		/// </summary>
		public ushort obbvyb;

		/// <summary>
		/// Specifies the last character index of this font
		/// </summary>
		public ushort obbvyc;

		/// <summary>
		///  Typographic ascender for this font
		/// </summary>
		public short obbvyd;

		/// <summary>
		/// Typographic descender for this font
		/// </summary>
		public short obbvye;

		/// <summary>
		/// Typographic line gap for this font
		/// </summary>
		public short obbvyf;

		/// <summary>
		/// Specifies the ascent (which is a positive value in units per em) that should be used by OEMs as the Windows ascender
		/// </summary>
		public ushort obbvyg;

		/// <summary>
		/// Specifies the descent (which is a positive value in units per em) that should be used by OEMs as the 
		/// Windows descender
		/// </summary>
		public ushort obbvyh;

		/// <summary>
		/// Bits which describe code pages that the font would fully support
		/// </summary>
		public uint obbvyi;

		/// <summary>
		/// Bits which describe code pages that the font would fully support (second part)
		/// </summary>
		public uint obbvyj;

		/// <summary>
		/// Distance between baseline and x-height
		/// </summary>
		public short obbvyk;

		/// <summary>
		/// Distance between baseline and cap height
		/// </summary>
		public short obbvyl;

		/// <summary>
		/// Default character
		/// </summary>
		public ushort obbvym;

		/// <summary>
		/// Break character
		/// </summary>
		public ushort obbvyn;

		/// <summary>
		/// Maximum context
		/// </summary>
		public ushort obbvyo;

		/// <summary>
		/// Construct the table
		/// </summary>
		public rtmagp(rtmaga qwq)
			: base(qwq, rtmakz.ynaqsc("", 59490)) //OS/2
		{

			wpsjuh();
		}

		/// <summary>
		/// Read the table into this instance
		/// </summary>
		public void wpsjuh()
		{
			try
			{
				obbvuo = obbvty.zka();

				obbvxf = obbvty.zjz();
				obbvxg = obbvty.zka();
				obbvxh = obbvty.zka();
				obbvxi = obbvty.zka();
				obbvxj = obbvty.zjz();
				obbvxk = obbvty.zjz();
				obbvxl = obbvty.zjz();
				obbvxm = obbvty.zjz();
				obbvxn = obbvty.zjz();
				obbvxo = obbvty.zjz();
				obbvxp = obbvty.zjz();
				obbvxq = obbvty.zjz();
				obbvxr = obbvty.zjz();
				obbvxs = obbvty.zjz();
				obbvxt = obbvty.zjz();
				obbvxu = obbvty.zkj(10);          

				obbvxv = obbvty.zkc();
				obbvxw = obbvty.zkc();
				obbvxx = obbvty.zkc();
				obbvxy = obbvty.zkc();

				obbvxz = obbvty.zki(4);

				obbvya = obbvty.zka();

				obbvyb = obbvty.zka();

				obbvyc = obbvty.zka();

				obbvyd = obbvty.zjz();

				obbvye = obbvty.zjz();

				obbvyf = obbvty.zjz();

				obbvyg = obbvty.zka();

				obbvyh = obbvty.zka();

				if (this.obbvuo >= 1)
				{
					obbvyi = obbvty.zkc();
					obbvyj = obbvty.zkc();
				}

				if (this.obbvuo >= 2)
				{
					obbvyk = obbvty.zjz();

					obbvyl = obbvty.zjz();

					obbvym = obbvty.zka();

					obbvyn = obbvty.zka();

					obbvyo = obbvty.zka();
				}
			}
			catch (Exception _ex_)
			{
				 throw new InvalidOperationException(rtlzxo.vsmjfc, _ex_);
			}
		}

		#region Bit flags
		/// <summary>
		/// Bitflags
		/// </summary>
		[Flags]
		public enum nrsvjz : ushort
		{
			/// <summary>
			/// Italic font face (fsSelection)
			/// </summary>
			ebgxmb = (1 << 0),  // 1

			/// <summary>
			/// USE_TYPO_METRCIS (fsSelection)
			/// </summary>
			ebgxmc = (1 << 5), // 32

			/// <summary>
			/// WWS: Width and Weight Sorted
			/// </summary>
			ebgxmd = (1 << 6), // 64
		}
		#endregion

		/// <summary>
		/// Does this table provide typo metrics?
		/// </summary>
		public bool vnpwcn
		{
			get
			{
				return (this.obbvya & 32) > 0; //USE_TYPO_METRICS
			}
		}

		/// <summary>
		/// Does this table provide WWS metrics?
		/// </summary>
		public bool vnpwco
		{
			get
			{
				return (this.obbvya & 64) > 0; //WWS
			}
		}
	}
}
