/*
 * Wraps an lmbuta font source and exposes its name and metrics for each style. Instances are built
 * either from lmbuta.xivxxb with a bool flag or, through FromName(string), from a lookup via
 * lmbusz.kfbugs. The metric getters query lmbuqj.pvwgjv by Name and style on every call and cache
 * nothing.
 */
namespace IronPdf.Extensions
{
	internal sealed class PdfFontFamily
    {
		private PdfFontFamily(lmbuta source)
		{
			this.source = source;
		}

		internal PdfFontFamily(string name, bool register)
		{
			this.source = lmbuta.xivxxb(name, register);
		}

		public PdfFontFamily(string name)
		{
			this.source = lmbuta.xivxxb(name, lmbyhb.ykscjw(1) != 0);
		}

		internal static PdfFontFamily FromName(string name, bool register)
		{
			return new PdfFontFamily(name, register);
		}

		internal static PdfFontFamily FromName(string name)
		{
			// If the lookup returns null, a source is built with the ykscjw(0) flag and passed to
			// the kfbugs overload, and that result is what gets wrapped.
			lmbuta found = lmbusz.kfbugs(name);
			if (found == null)
			{
				found = lmbuta.xivxxb(name, lmbyhb.ykscjw(0) != 0);
				found = lmbusz.kfbugs(found);
			}
			return new PdfFontFamily(found);
		}

		public int GetAscent(lmbusk style)
		{
			return ((lmbuqu)(lmbuqz)(object)lmbuqj.pvwgjv(this.Name, style)).acdqff;
		}

		public int GetDescent(lmbusk style)
		{
			return ((lmbuqu)(lmbuqz)(object)lmbuqj.pvwgjv(this.Name, style)).acdqfh;
		}

		public int GetLineSpacing(lmbusk style)
		{
			return ((lmbuqz)(object)lmbuqj.pvwgjv(this.Name, style)).acdqfq;
		}

		public int GetEmHeight(lmbusk style)
		{
			return ((lmbuqz)(object)lmbuqj.pvwgjv(this.Name, style)).acdqfk;
		}

		public bool IsStyleAvailable(lmbusk style)
		{
			// Returns the same constant for every style argument.
			return lmbyhb.ykscjw(0) != 0;
		}

		public string Name
		{
			get
			{
				return this.source.Name;
			}
		}

		internal lmbuta source;
	}
}
