/*
 * Abstract base with no members of its own; only derived classes such as esyuzq can reach its
 * constructor.
 */
namespace IronPdf.Extensions {
	
	internal abstract class esyuzu {
		
		protected esyuzu() {
		}
	}
}
