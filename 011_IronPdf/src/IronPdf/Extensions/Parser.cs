/*
 * Provides helpers for an empty scan result and for resetting parser state.
 */
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
	internal sealed partial class Parser
	{
		private ScanResult<int, int, int, bool> CreateEmptyScanResult(
			int offset,
			int position) {
			return new ScanResult<int, int, int, bool>(position, position, offset, true);
		}

		private Task ResetState() {
			budvkm = 0;
			// When budvka is 71, the value shift below is skipped.
			if ((int)budvka == 71) {
				return xltwfe();
			}
			// Shifts values one slot down, while budvis keeps its value.
			budviq = budvir;
			budvir = budvis;
			return Task.CompletedTask;
		}
	}
}
