using System.IO;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Holds the styles by name and adds the default styles on first lookup.
	/// </summary>
	internal sealed class fvdyjo : fvdyis, fvdyiq, fvdyip, fvdygs
	{
		/// <summary>
		/// Set before the defaults are added, so each registry adds them at most once.
		/// </summary>
		private bool defaultsAdded;

		private readonly System.Collections.Hashtable styles;

		private int nextNumber;

		public fvdyjo(fvdylk owner) : base(owner)
		{
			styles = new System.Collections.Hashtable();
		}

		private void AddDefaultStyles()
		{
			defaultsAdded = fvedlp.igfdbs(1) != 0;
			// A style already stored under a default's name is kept. effign goes in before the
			// others.
			if (!styles.ContainsKey(fvdyjn.effign.wxsqlr()))
			{
				cgddby(fvdyjn.effign);
			}

			if (!styles.ContainsKey(fvdyjn.effigk.wxsqlr()))
			{
				cgddby(fvdyjn.effigk);
			}

			if (!styles.ContainsKey(fvdyjn.effigl.wxsqlr()))
			{
				cgddby(fvdyjn.effigl);
			}

			if (!styles.ContainsKey(fvdyjn.effigm.wxsqlr()))
			{
				cgddby(fvdyjn.effigm);
			}
		}

		/// <summary>
		/// Returns a style by its name, or null.
		/// </summary>
		public fvdyjn cgddbx(string name)
		{
			if (!defaultsAdded)
			{
				AddDefaultStyles();
			}

			// Hashtable rejects a null key, so a null name throws.
			if (styles.ContainsKey(name))
			{
				return (fvdyjn)styles[name];
			}

			return null;
		}

		/// <summary>
		/// Adds a copy of a style to the list.
		/// </summary>
		public void cgddby(fvdyjn style)
		{
			// The stored object is a new copy, resolved against its base before it is stored. Its
			// index counts every entry added, so indices follow the order of addition,
			// starting at 0.
			fvdyjn copy = new fvdyjn(ejuxuk, style);
			copy.wxsqls();
			copy.wxsqlg(nextNumber++);
			styles[copy.wxsqlr()] = copy;
		}

		public override void yprnwy(Stream stream)
		{
		}
	}
}
