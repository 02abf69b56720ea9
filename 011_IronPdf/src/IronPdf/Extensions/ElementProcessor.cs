/*
 * Base for processors that are linked to an ElementProvider, carry an ElementProcessorStats object
 * and build their result lazily. The constructor points the provider back at this processor, and
 * Result calls the subclass's CreateResult on first access while none is held.
 */
namespace IronPdf.Extensions {
	internal abstract class ElementProcessor {
		private ElementResult _result;
		public bool HasResult { get { return _result != null; } }

		public ElementResult Result {
			get {
				if (!HasResult) {
					// Built once and kept, so later reads return the same object.
					_result = CreateResult();
				}
				return _result;
			}

			private set {
				_result = value;
			}
		}

		private ElementProcessorStats _stats = new ElementProcessorStats();
		private seyvdo _context;
		internal readonly seyuuw Owner;
		internal ElementProvider Provider;
		protected ElementProcessor(
			seyvdo context, 
			ElementProvider provider, 
			seyuuw owner
		) {
			Provider = provider;
			_context = context;
			provider.Processor = this;
			Owner = owner;
		}

		internal abstract ElementResult CreateResult();

		public ElementProcessorStats Stats {
			get {
				return _stats;
			}

			private set {
				_stats = value;
			}
		}
	}
}
