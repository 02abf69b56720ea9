/*
 * Carries mutable state in public fields, chiefly a text buffer and a stack, set up by a default
 * or a copying constructor.
 */
using IronPdf;
using System.Collections;
using System.Text;
namespace IronPdf.Extensions
{
	internal sealed class vswoqt
	{
		public object elicdl;
		public Stack elicdm;
		public vsworb elicdn;
		public object elicdo;
		public bool elicdp;
		public bool elicdq;
		public int elicdr = vswqqf.ymnhmm(3933);
		public vswoqw elicds;
		public StringBuilder elicdt;
		public int elicdu = vswqqf.ymnhmm(307);
		public vswoqt()
		{
			elicdt = new StringBuilder();
			elicds = new vswoqw();
			elicdn = vswori.ppjgbu();
			elicdq = vswqqf.ymnhmm(0) != 0;
			elicdm = new Stack();
		}
		/// <summary>
		/// Shares elicds and elicdn with aftp and copies both ints; the buffer and stack start
		/// empty, and elicdl, elicdp and elicdo are not copied.
		/// </summary>
		public vswoqt(vswoqt aftp)
		{
			elicds = aftp.elicds;
			elicdu = aftp.elicdu;
			elicdt = new StringBuilder();
			elicdn = aftp.elicdn;
			elicdr = aftp.elicdr;
			elicdq = vswqqf.ymnhmm(0) != 0;
			elicdm = new Stack();
			elicdo = null;
		}
	}
}
