/*
 * Holds four page margins, set one by one or all at once through All, with a debugger view that
 * shows each side in millimetres.
 */
using System.Diagnostics;
namespace IronPdf.Extensions
{
	[DebuggerDisplay("(Left={left.Millimeter}mm, Right={right.Millimeter}mm, Top={top.Millimeter}mm, Bottom={bottom.Millimeter}mm)")]
	internal sealed class Margins
	{
		private lvmulu left;
		private lvmulu right;
		private lvmulu top;
		private lvmulu bottom;
		public lvmulu All
		{
			set
			{
				left = value;
				bottom = value;
				top = value;
				right = value;
			}
		}

		public lvmulu Left
		{
			get
			{
				return left;
			}
			set
			{
				left = value;
			}
		}

		public lvmulu Right
		{
			get
			{
				return right;
			}
			set
			{
				right = value;
			}
		}

		public lvmulu Top
		{
			get
			{
				return top;
			}
			set
			{
				top = value;
			}
		}

		public lvmulu Bottom
		{
			get
			{
				return bottom;
			}
			set
			{
				bottom = value;
			}
		}

		/// <summary>
		/// True as soon as any one side's dgswpk differs from lvmxrj.aybw(17); it is false only
		/// when all four sides match that value.
		/// </summary>
		public bool AreSet => left.dgswpk != lvmxrj.aybw(17) || top.dgswpk != lvmxrj.aybw(17) || right.dgswpk != lvmxrj.aybw(17) || bottom.dgswpk != lvmxrj.aybw(17);

		public Margins()
		{
		}
	}
}
