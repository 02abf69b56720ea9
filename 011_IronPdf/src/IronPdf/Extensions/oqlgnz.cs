using System;
using System.Threading;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
	internal sealed partial class oqlgnz : oqlgnv, oqlgng
	{
		/// <summary>
		/// Each reader here passes a code from oqlkwl.mkhgyn, cast to oqlgoa, to a shared helper
		/// and casts the awaited object to its own result type.
		/// </summary>
		public async Task<int?> ReadInt32Async(CancellationToken cancellationToken = default(CancellationToken))
		{
			// A null result casts to a null int?; a boxed value of another type throws
			// InvalidCastException rather than being converted.
			int? result = (int?)await this.ohsjnx((oqlgoa)oqlkwl.mkhgyn(1), cancellationToken).ConfigureAwait(oqlkwl.mkhgyn(0) != 0);
			return result;
		}

		public async Task<double?> ReadDoubleAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			double? result = (double?)await this.ohsjnx((oqlgoa)oqlkwl.mkhgyn(4), cancellationToken).ConfigureAwait(oqlkwl.mkhgyn(0) != 0);
			return result;
		}

		public async Task<DateTimeOffset?> ReadDateTimeOffsetAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			// This reader calls ohsjnw rather than ohsjnx, as the string reader does too.
			DateTimeOffset? result = (DateTimeOffset?)await this.ohsjnw((oqlgoa)oqlkwl.mkhgyn(33), cancellationToken).ConfigureAwait(oqlkwl.mkhgyn(0) != 0);
			return result;
		}

		public async Task<decimal?> ReadDecimalAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			decimal? result = (decimal?)await this.ohsjnx((oqlgoa)oqlkwl.mkhgyn(26), cancellationToken).ConfigureAwait(oqlkwl.mkhgyn(0) != 0);
			return result;
		}

		public async Task<string> ReadStringAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			// A null result passes through as null; a result that is not a string throws
			// InvalidCastException.
			string result = (string)await this.ohsjnw((oqlgoa)oqlkwl.mkhgyn(13), cancellationToken).ConfigureAwait(oqlkwl.mkhgyn(0) != 0);
			return result;
		}
	}
}
