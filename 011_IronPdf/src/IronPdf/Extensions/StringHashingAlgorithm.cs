using System;
using System.Collections.Generic;

namespace IronPdf.Extensions {
	/// <summary>
	///     Provides an efficient way to hash a <see cref="string"/>.
	/// </summary>
	internal sealed class StringHashingAlgorithm : IEqualityComparer<string> {
		/// <summary>
		/// Taken once per instance, so hashes from one comparer stay consistent for its lifetime
		/// but differ between instances and runs; never persist them.
		/// </summary>
		private readonly int defSeed;

		/// <summary>
		///     Creates a new instance object for hashing a string.
		/// </summary>
		public StringHashingAlgorithm() {
			defSeed = Environment.TickCount;
		}

		/// <inheritdoc/>
		public bool Equals( string x, string y ) {
			// Ordinal comparison ignores culture and case, matching the char-by-char hash below.
			return string.Equals( x, y, StringComparison.Ordinal );
		}

		/// <inheritdoc/>
		public int GetHashCode( string key ) {
			unchecked
			{
				// A null key throws here on key.Length; an empty key returns the seed after the
				// final mix.
				for( Int32 i = 0, hash = defSeed; ; i++ ) {
					if( i >= key.Length ) {
						hash -= hash >> 13;
						return hash;
					}

					// Operator precedence makes this hash += ((hash << 10) ^ key[i]).
					hash += hash << 10 ^ key[i];
				}
			}
		}
	}
}
