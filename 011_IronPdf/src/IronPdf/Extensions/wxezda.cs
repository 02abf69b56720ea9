/*
 * Holds four fixed integers, a settable fifth, two three-way options and three flags, and writes
 * them to a stream. Each integer is written after an encoded label and encoded by dljyez; each
 * option or flag then adds one fixed string. _thirdFlag has a public getter and setter, while
 * _firstFlag and _secondFlag are set through protected internal setters. wxezcz calls those
 * setters from its own yprppd just before it calls this class's yprppd, and reads _thirdFlag to
 * decide whether to add an entry.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class wxezda : wxezaq
	{
		/// <summary>
		/// macazu to macazw and macazx to macazz each cover 0, 1 and 2, the only values the two
		/// option switches in yprppd write output for.
		/// </summary>
		public const int macazu = 2;

		public const int macazv = 1;

		public const int macazw = 0;

		public const int macazx = 1;

		public const int macazy = 0;

		public const int macazz = 2;

		private readonly int _fourthValue;

		private bool _firstFlag;

		private bool _secondFlag;

		private readonly int _secondValue;

		private readonly int _thirdValue;

		private bool _thirdFlag;

		private readonly int _firstValue;

		private int _fifthValue;

		private int _firstOption;

		private int _secondOption;

		public wxezda(int afxo, int afxp, int afxq, int afxr)
		{
			_firstValue = afxo;
			_secondValue = afxp;
			_thirdValue = afxq;
			_fourthValue = afxr;
		}

		protected internal void qkblgc(bool afxs)
		{
			_firstFlag = afxs;
		}

		protected internal void qkblgd(bool afxt)
		{
			_secondFlag = afxt;
		}

		/// <summary>
		/// wxezcz reads this to decide whether to add an extra entry before writing.
		/// </summary>
		public bool qkblge()
		{
			return _thirdFlag;
		}

		public void qkblgf(bool afxu)
		{
			_thirdFlag = afxu;
		}

		/// <summary>
		/// 0 to 2 select a string in yprppd. Any other value writes nothing at that point and
		/// raises no error.
		/// </summary>
		public void qkblgg(int afxv)
		{
			_firstOption = afxv;
		}

		public void qkblgh(int afxw)
		{
			_secondOption = afxw;
		}

		/// <summary>
		/// Unlike the four constructor values, this one can change later. It stays 0 until set.
		/// </summary>
		public void qkblgi(int afxx)
		{
			_fifthValue = afxx;
		}

		public override void yprppd(Stream bepg)
		{
			byte[] data;
			data = wxeyxy.qutsue(wxfbbi.ohecxb("", 63161));
			bepg.Write(data, wxfbbf.ohecwr(0), data.Length);
			// The write order is second, first, third, fourth, fifth, not constructor order. For
			// example, wxezda(10, 20, 30, 40) writes 20, then 10, 30, 40, then the fifth value.
			data = dljyez(_secondValue);
			bepg.Write(data, wxfbbf.ohecwr(0), data.Length);
			data = wxeyxy.qutsue(wxfbbi.ohecxb("", 62795));
			bepg.Write(data, wxfbbf.ohecwr(0), data.Length);
			data = dljyez(_firstValue);
			bepg.Write(data, wxfbbf.ohecwr(0), data.Length);
			data = wxeyxy.qutsue(wxfbbi.ohecxb("", 57626));
			bepg.Write(data, wxfbbf.ohecwr(0), data.Length);
			data = dljyez(_thirdValue);
			bepg.Write(data, wxfbbf.ohecwr(0), data.Length);
			data = wxeyxy.qutsue(wxfbbi.ohecxb("", 61946));
			bepg.Write(data, wxfbbf.ohecwr(0), data.Length);
			data = dljyez(_fourthValue);
			bepg.Write(data, wxfbbf.ohecwr(0), data.Length);
			data = wxeyxy.qutsue(wxfbbi.ohecxb("", 63392));
			bepg.Write(data, wxfbbf.ohecwr(0), data.Length);
			data = dljyez(_fifthValue);
			bepg.Write(data, wxfbbf.ohecwr(0), data.Length);
			// A value outside 0 to 2 matches no case, so nothing is written for this option.
			switch (_firstOption)
			{
			case 0:
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 60528));
				bepg.Write(data, wxfbbf.ohecwr(0), data.Length);
				break;
			case 1:
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 60853));
				bepg.Write(data, wxfbbf.ohecwr(0), data.Length);
				break;
			case 2:
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 63433));
				bepg.Write(data, wxfbbf.ohecwr(0), data.Length);
				break;
			}
			// _firstFlag and _secondFlag each add a string only when true.
			if (_firstFlag)
			{
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 61389));
				bepg.Write(data, wxfbbf.ohecwr(0), data.Length);
			}
			switch (_secondOption)
			{
			case 0:
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 62682));
				bepg.Write(data, wxfbbf.ohecwr(0), data.Length);
				break;
			case 1:
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 59494));
				bepg.Write(data, wxfbbf.ohecwr(0), data.Length);
				break;
			case 2:
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 61297));
				bepg.Write(data, wxfbbf.ohecwr(0), data.Length);
				break;
			}
			if (_secondFlag)
			{
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 59709));
				bepg.Write(data, wxfbbf.ohecwr(0), data.Length);
			}
			// This flag writes one of two strings either way, so the output always ends with one
			// of them.
			if (_thirdFlag)
			{
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 58310));
				bepg.Write(data, wxfbbf.ohecwr(0), data.Length);
			}
			else
			{
				data = wxeyxy.qutsue(wxfbbi.ohecxb("", 59575));
				bepg.Write(data, wxfbbf.ohecwr(0), data.Length);
			}
		}
	}
}
