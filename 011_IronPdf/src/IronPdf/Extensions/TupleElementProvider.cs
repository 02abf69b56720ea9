/*
 * Declares the abstract provider, whose Processor is set by the ElementProcessor constructor, and
 * the empty base type for processor results.
 */
namespace IronPdf.Extensions {
	internal abstract class ElementProvider {
		private ElementProcessor _processor;
		internal ElementProvider() {
		}

		public ElementProcessor Processor {
			get {
				return _processor;
			}

			internal set {
				_processor = value;
			}
		}
	}

	internal abstract class ElementResult {
		protected ElementResult() {
		}
	}
}
