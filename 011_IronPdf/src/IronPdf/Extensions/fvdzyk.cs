/*
 * Wraps an fvdzxo face looked up by name and asks fvdzux.grrmip for per-style metrics by Name.
 * Each metric method makes a fresh call and reads a single field, with nothing cached. gmplns
 * first tries fvdzxn.csksqq and, if that returns null, falls back to a non-exact nokalq lookup
 * passed through csksqp.
 */
namespace IronPdf.Extensions
{
	internal sealed class fvdzyk
	{
		private fvdzyk(fvdzxo face)
		{
			this.rdwxmo = face;
		}

		internal fvdzyk(string name, bool exact)
		{
			// The exact flag goes straight to nokalq; the one-argument public constructor always
			// passes true.
			this.rdwxmo = fvdzxo.nokalq(name, exact);
		}

		public fvdzyk(string name)
		{
			this.rdwxmo = fvdzxo.nokalq(name, true);
		}

		internal static fvdzyk gmplnr(string name, bool exact)
		{
			return new fvdzyk(name, exact);
		}

		internal static fvdzyk gmplns(string name)
		{
			fvdzxo face = fvdzxn.csksqq(name);
			if (face == null)
			{
				face = fvdzxo.nokalq(name, false);
				face = fvdzxn.csksqp(face);
			}
			return new fvdzyk(face);
		}

		public int gmplnt(fvdzwy style)
		{
			return ((fvdzvn)fvdzux.grrmip(this.Name, style)).kdrilm;
		}

		public int gmplnu(fvdzwy style)
		{
			return ((fvdzvn)fvdzux.grrmip(this.Name, style)).kdrilo;
		}

		public int gmplnv(fvdzwy style)
		{
			return ((fvdzvn)fvdzux.grrmip(this.Name, style)).kdrimc;
		}

		public int gmplnw(fvdzwy style)
		{
			return ((fvdzvn)fvdzux.grrmip(this.Name, style)).kdrilw;
		}

		public bool gmplnx(fvdzwy style)
		{
			// Returns false for every style, without consulting the face.
			return false;
		}

		public string Name
		{
			get
			{
				return this.rdwxmo.Name;
			}
		}

		internal static int gmplny(int key)
		{
			// Maps keys 13 through 18 to fixed negative values; any other key, including 0,
			// returns 941489530.
			switch (key)
			{
			case 13:
				return -28;
			case 14:
				return -3;
			case 15:
				return -32;
			case 16:
				return -1;
			case 17:
				return -26;
			case 18:
				return -29;
			default:
				return 941489530;
			}
		}

		internal fvdzxo rdwxmo;
	}
}
