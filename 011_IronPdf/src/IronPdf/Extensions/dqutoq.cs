/*
 * A dictionary of resource dictionaries, where ihrhtu skips resources whose ujpkyv is zero and
 * otherwise stores them under the key or merges them into the existing entry.
 */
namespace IronPdf.Extensions {
	internal sealed class dqutoq : dqutmt {
		internal void ihrhtu(dqutnq key, dqutmt resources) {
			if (resources.ujpkyv == 0) {
				return;
			}
			dqutmt existing = tdnsuv(key);
			if (existing == null) {
				tdnsvj(key, resources);
				return;
			}
			existing.tdnsvh(resources);
		}
		public dqutoq() {
		}
	}
}
