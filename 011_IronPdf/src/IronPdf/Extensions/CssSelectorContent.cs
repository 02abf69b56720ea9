/*
 * Abstract CssItem base that adds two settable flags, ApplicableToLink and ApplicableToVisited,
 * reachable both as internal fields and as public properties.
 */
namespace IronPdf.Extensions {
	internal abstract class CssSelectorContent : CssItem {
		internal bool applicableToLink;

		internal bool applicableToVisited;

		public bool ApplicableToLink {
			get {
				return applicableToLink;
			}
			set {
				applicableToLink = value;
			}
		}

		public bool ApplicableToVisited {
			get {
				return applicableToVisited;
			}
			set {
				applicableToVisited = value;
			}
		}

		protected CssSelectorContent() {
		}
	}
}
