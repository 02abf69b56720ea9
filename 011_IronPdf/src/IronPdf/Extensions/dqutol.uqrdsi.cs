/*
 * Hands out pages by number, either from the prebuilt wtckxv list or by loading them and recording
 * their reference in wtckxw, and lets a caller release the page that was just loaded.
 */
namespace IronPdf.Extensions {
	internal partial class dqutol {
		public partial class uqrdsi {
			public dqutpn htfaax(int pageNumber) {
				pageNumber -= dquyjj.rdaihh(1);
				if (pageNumber < dquyjj.rdaihh(0) || pageNumber >= luvhht) {
					return null;
				}
				if (wtckxv != null) {
					return (dqutpn)wtckxv[pageNumber];
				}
				// A zero entry means the page is not loaded yet; after loading, wtckxs marks it as
				// releasable unless wtckxu.vrivgb was -1 or wtckxr is set.
				int reference = wtckxw[pageNumber];
				if (reference == 0) {
					dqutpn page = htfaap(pageNumber);
					if (wtckxu.vrivgb == -1) {
						wtckxs = -1;
					} else {
						wtckxs = pageNumber;
					}
					wtckxu.vrivgb = -1;
					wtckxw[pageNumber] = page.cfiyky;
					if (wtckxr) {
						wtckxs = -1;
					}
					return page;
				}
				if (wtckxs != pageNumber) {
					wtckxs = -1;
				}
				if (wtckxr) {
					wtckxs = -1;
				}
				return new dqutpn(wtckxu, reference);
			}
			public dqutpn htfaay(int pageNumber) {
				dqutpn result = htfaax(pageNumber);
				htfaaz(pageNumber);
				return result;
			}
			public void htfaaz(int pageNumber) {
				if (wtckxw == null) {
					return;
				}
				pageNumber -= dquyjj.rdaihh(1);
				if (pageNumber < dquyjj.rdaihh(0) || pageNumber >= luvhht) {
					return;
				}
				// Only the page marked by the latest load can be released here; htfaba clears that
				// mark so nothing is released.
				if (pageNumber != wtckxs) {
					return;
				}
				wtckxs = -1;
				wtckxu.vrivgb = wtckxw[pageNumber];
				wtckxu.ncqmdu();
				wtckxw.puexhv(pageNumber);
			}
			public void htfaba() {
				if (wtckxw == null) {
					return;
				}
				wtckxs = -1;
			}
		}
	}
}
