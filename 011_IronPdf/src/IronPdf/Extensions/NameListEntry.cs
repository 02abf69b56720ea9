/*
 * Base entry of a fixed kind that carries an array of names, kept as passed without copying, plus
 * optional flags that default to zero.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class NameListEntry : ggahvd, IEquatable<NameListEntry>
	{
		public NameListEntry(ggajfc[] names) : this(names, 0)
		{
		}

		public NameListEntry(ggajfc[] names, ggahus flags) : base((ggahuy)ggakdd.aibjvo(2189), flags)
		{
			if (names == null)
			{
				throw new ArgumentNullException(ggakdc.aibjvo(395057));
			}
			this.names = names;
		}

		public ggajfc[] Names
		{
			get
			{
				return this.names;
			}
		}

		/// <summary>
		/// Uses the base comparison, so Names is not compared here.
		/// </summary>
		public bool Equals(NameListEntry other)
		{
			return this.Equals((ggahvd)other);
		}

		private readonly ggajfc[] names;
	}
}
