/*
 * Wraps a byte array with a 64-bit hash from fvdzxp.edygqz, and Equals and GetHashCode compare
 * that hash alone. qvbsvw returns an existing fvdzuy entry for matching data, qvbsvx also
 * registers under a key, and qvbsvv skips caching.
 */
using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions
{
	[DebuggerDisplay("{DebuggerDisplay}")]
	internal sealed class fvdzym
	{
		private fvdzym(byte[] data, ulong hash)
		{
			this.name = null;
			this.data = data;
			this.hash = hash;
		}

		internal string DebuggerDisplay
		{
			get
			{
				// Prints the name followed by the hash reduced modulo the value from
				// fvedlp.igfdbs, in hex.
				return string.Format(CultureInfo.InvariantCulture, "{0}+{1:X02}", new object[]
				{
					this.spoppp,
					this.spoppn % (ulong)fvedlp.igfdbs(5266)
				});
			}
		}

		internal fvdzvo spoppm
		{
			get
			{
				return this.source;
			}
			set
			{
				this.source = value;
				// Setting the source also overwrites the name that DebuggerDisplay and spoppp
				// show.
				this.name = value.omdgoc.ljaafy;
			}
		}

		internal ulong spoppn
		{
			get
			{
				// Zero marks an uncomputed hash, so data that hashes to 0 is rehashed on every
				// read.
				if (this.hash == 0UL)
				{
					this.hash = fvdzxp.edygqz(this.spoppo);
				}
				return this.hash;
			}
		}

		public static fvdzym qvbsvv(byte[] data)
		{
			return new fvdzym(data, 0UL);
		}

		public static fvdzym qvbsvw(byte[] data)
		{
			ulong hash = fvdzxp.edygqz(data);
			fvdzym cached;
			if (fvdzuy.xrpare(hash, out cached))
			{
				return cached;
			}
			cached = new fvdzym(data, hash);
			// Returns whatever fvdzuy.xrpaqy hands back, not necessarily the new instance.
			return fvdzuy.xrpaqy(cached);
		}

		public static fvdzym qvbsvx(string key, byte[] data)
		{
			ulong hash = fvdzxp.edygqz(data);
			fvdzym cached;
			if (fvdzuy.xrpare(hash, out cached))
			{
				// On a hit, the existing instance is registered under the key instead of a new
				// one.
				fvdzuy.xrpaqx(key, cached);
			}
			else
			{
				cached = new fvdzym(data, hash);
				fvdzuy.xrpaqz(key, cached);
			}
			return cached;
		}

		public void qvbsvy()
		{
			// Adding the salt makes this instance unequal to others with the same bytes; if the
			// hash is still 0, it becomes the salt and is never computed from the data.
			this.hash += HashSalt;
		}

		public override bool Equals(object obj)
		{
			fvdzym other = obj as fvdzym;
			return other != null && this.spoppn == other.spoppn;
		}

		public override int GetHashCode()
		{
			// Folds the high 32 bits into the low 32 bits with XOR before truncating to int.
			return (int)(this.spoppn >> 32 ^ this.spoppn);
		}

		public byte[] spoppo
		{
			get
			{
				return this.data;
			}
		}

		public string spoppp
		{
			get
			{
				return this.name;
			}
		}

		private const uint HashSalt = 1717793908U;

		private readonly byte[] data;

		private fvdzvo source;

		private string name;

		private ulong hash;
	}
}
