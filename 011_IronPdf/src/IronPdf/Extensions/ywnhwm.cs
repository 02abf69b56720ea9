/*
 * Extends a dictionary with write-only properties, each storing one keyed entry. Booleans become
 * one of two ywnhvi constants, floats are wrapped as ywnhxa numbers, and the int setter collapses
 * its value to one of two numbers. Nothing set here can be read back through these properties.
 */
namespace IronPdf.Extensions;

internal sealed class ywnhwm : ywnhwa
	{
		public static readonly ywnhwx dxkfid;

		public static readonly ywnhwx dxkfie;

		public static readonly ywnhwx dxkfif;

		public static readonly ywnhwx dxkfig;

		public static readonly ywnhwx dxkfih;

		public static readonly ywnhwx dxkfii;

		public static readonly ywnhwx dxkfij;

		public static readonly ywnhwx dxkfik;

		public static readonly ywnhwx dxkfil;

		public static readonly ywnhwx dxkfim;

		public static readonly ywnhwx dxkfin;

		public static readonly ywnhwx dxkfio;

		public static readonly ywnhwx dxkfip;

		public bool xdyidf
		{
			set
			{
				// false maps to ywnhvi.dxkfff and true to ywnhvi.dxkffg, and the other boolean
				// setters use the same mapping.
				mtnnwk(ywnhwx.dxkfjx, (!value) ? ywnhvi.dxkfff : ywnhvi.dxkffg);
			}
		}

		public ywnhwx xdyidg
		{
			set
			{
				mtnnwk(ywnhwx.dxkfll, value);
			}
		}

		public float xdyidh
		{
			set
			{
				mtnnwk(ywnhwx.dxkflw, new ywnhxa(value));
			}
		}

		public int xdyidi
		{
			set
			{
				ywnhwx key = ywnhwx.dxkfxr;
				// Zero stores llstbb(0), and any other value, such as 5 or -1, stores llstbb(1),
				// so the magnitude is lost.
				mtnnwk(key, new ywnhxa((value == 0) ? ywnjqh.llstbb(0) : ywnjqh.llstbb(1)));
			}
		}

		public bool xdyidj
		{
			set
			{
				mtnnwk(ywnhwx.dxkfxo, (!value) ? ywnhvi.dxkfff : ywnhvi.dxkffg);
			}
		}

		public bool xdyidk
		{
			set
			{
				mtnnwk(ywnhwx.dxkfxn, (!value) ? ywnhvi.dxkfff : ywnhvi.dxkffg);
			}
		}

		public float xdyidl
		{
			set
			{
				mtnnwk(ywnhwx.dxkflv, new ywnhxa(value));
			}
		}

		public bool xdyidm
		{
			set
			{
				mtnnwk(ywnhwx.dxkgdx, (!value) ? ywnhvi.dxkfff : ywnhvi.dxkffg);
			}
		}
	}
