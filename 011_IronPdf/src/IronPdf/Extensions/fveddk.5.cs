/*
 * Gives a nested struct a way to restore its fields to starting values, release one held
 * disposable, and expose two read-only figures.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class fveddk : fveddf, fvedbi, fvedbj
	{
		private partial struct emkeqr
		{
			/// <summary>
			/// Clears references, empties the text field, sets hwldbh to -1, and fills the rest
			/// from fvedlp.igfdbs, with each flag set by whether that result is nonzero.
			/// </summary>
			internal void Reset()
			{
				hwldav = null;
				hwldbl = fvedlp.igfdbs(0) != 0;
				hwldbh = -1;
				hwldax = fvedlp.igfdbs(0);
				hwldba = null;
				hwldaw = fvedlp.igfdbs(0);
				hwldbb = null;
				hwldbc = null;
				hwldbo = fvedlp.igfdbs(1) != 0;
				hwldbk = fvedlp.igfdbs(0) != 0;
				hwldbe = fvedlp.igfdbs(0);
				hwldbi = string.Empty;
				hwldbd = fvedlp.igfdbs(0);
				hwlday = null;
				hwldbg = fvedlp.igfdbs(1);
				hwldbj = null;
				hwldbf = null;
			}

			internal void Dispose(bool disposing)
			{
				if (!disposing)
				{
					return;
				}
				// One call releases at most one object: hwldbf is reached only when hwldba is
				// null.
				if (hwldba != null)
				{
					hwldba.Dispose();
					return;
				}
				if (hwldbf != null)
				{
					hwldbf.Dispose();
				}
			}

			internal int Sequence
			{
				get
				{
					return hwldbg;
				}
			}

			internal int Difference
			{
				get
				{
					// After Reset hwldbh is -1, so if hwldaw is 4 this returns 5.
					return hwldaw - hwldbh;
				}
			}
		}
	}
}
