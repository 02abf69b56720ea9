/*
 * Represents one RGB color that gets its index by registering with the table reached through
 * pelrnd. It can write itself in full as tagged red, green and blue values, or as a tagged
 * reference to that index. Equality and hashing use only the three components, so two colors with
 * the same RGB but different indices count as equal.
 */
using System.IO;
#nullable enable

namespace IronPdf.Extensions
{
	internal class dttkkd : dttkhu, dttkhv, dttkhk, dttkhj
	{
		private const byte separator = 59;
		private static byte[] redTag;
		private static byte[] greenTag;
		private static byte[] blueTag;
		private static byte[] referenceTag;
		private int index = dttmln.egwpxv(0);
		private int red = dttmln.egwpxv(0);
		private int green = dttmln.egwpxv(0);
		private int blue = dttmln.egwpxv(0);

		/// <summary>
		/// Takes the index as given and skips registration.
		/// </summary>
		protected internal dttkkd(dttkhx owner, int red, int green, int blue, int index)
			: base(owner)
		{
			this.red = red;
			this.green = green;
			this.blue = blue;
			this.index = index;
		}

		public dttkkd(dttkhx owner, dttkkd color)
			: base(owner)
		{
			if (color != null)
			{
				this.red = color.kujtwt();
				this.green = color.kujtws();
				this.blue = color.kujtwr();
			}
			// When pelrnd is null the color is not registered, and index keeps its field default.
			if (this.pelrnd == null)
				return;
			this.index = this.pelrnd.afaa().xfbhxj((dttkhu)this);
		}

		public dttkkd(dttkhx owner, dttkbp color)
			: base(owner)
		{
			if (color != null)
			{
				this.red = color.wtwrbs;
				this.green = color.wtwrbt;
				this.blue = color.wtwrbu;
			}
			if (this.pelrnd == null)
				return;
			this.index = this.pelrnd.afaa().xfbhxj((dttkhu)this);
		}

		public dttkkd(dttkhx owner, int red, int green, int blue)
			: base(owner)
		{
			this.red = red;
			this.green = green;
			this.blue = blue;
			if (this.pelrnd == null)
				return;
			this.index = this.pelrnd.afaa().xfbhxj((dttkhu)this);
		}

		public override void yslbbf(Stream stream)
		{
		}

		/// <summary>
		/// Each component is written as its tag, then the bytes yslbbf gives for the value, in red,
		/// green, blue order. One closing byte follows.
		/// </summary>
		public virtual void tubjbn(Stream stream)
		{
			stream.Write(dttkkd.redTag, 0, dttkkd.redTag.Length);
			stream.Write(this.yslbbf(this.red), 0, this.yslbbf(this.red).Length);
			stream.Write(dttkkd.greenTag, 0, dttkkd.greenTag.Length);
			stream.Write(this.yslbbf(this.green), 0, this.yslbbf(this.green).Length);
			stream.Write(dttkkd.blueTag, 0, dttkkd.blueTag.Length);
			stream.Write(this.yslbbf(this.blue), 0, this.yslbbf(this.blue).Length);
			stream.WriteByte((byte) dttmln.egwpxv(46));
		}

		public override bool Equals(object obj)
		{
			dttkkd other = obj as dttkkd;
			if (other == null)
				return false;

			return this.red == other.kujtwt() && this.green == other.kujtws() && this.blue == other.kujtwr();
		}

		/// <summary>
		/// Packs the components into one integer; red 1, green 2, blue 3 gives 65536 + 512 + 3 =
		/// 66051.
		/// </summary>
		public override int GetHashCode() => this.red << 16 | this.green << 8 | this.blue;

		public int kujtwr() => this.blue;

		public int kujtws() => this.green;

		public int kujtwt() => this.red;

		public int kujtwu() => this.index;

		/// <summary>
		/// After the owner changes, the color registers again, so its index refers to the new
		/// table.
		/// </summary>
		public override void yslbbg(dttkhx owner)
		{
			base.yslbbg(owner);
			if (this.pelrnd == null)
				return;
			this.index = this.pelrnd.afaa().xfbhxj((dttkhu)this);
		}

		/// <summary>
		/// An IOException is swallowed, so a failed write can leave partial output without raising.
		/// </summary>
		public void kujtwr(Stream stream)
		{
			try
			{
				stream.Write(dttkkd.referenceTag, 0, dttkkd.referenceTag.Length);
				stream.Write(this.yslbbf(this.index), 0, this.yslbbf(this.index).Length);
			}
			catch (IOException)
			{
			}
		}

		public void kujtws(Stream stream)
		{
		}

		/// <summary>
		/// Fills the four tag arrays once, before any instance can write them.
		/// </summary>
		static dttkkd()
		{
			dttkkd.redTag = dttjxy.dbrtki(dttmlo.bbcvlm("", 62676));
			dttkkd.greenTag = dttjxy.dbrtki(dttmlo.bbcvlm("", 61854));
			dttkkd.referenceTag = dttjxy.dbrtki(dttmlo.bbcvlm("", 61158));
			dttkkd.blueTag = dttjxy.dbrtki(dttmlo.bbcvlm("", 61368));
		}
	}
}
