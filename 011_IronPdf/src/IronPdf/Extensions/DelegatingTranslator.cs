/*
 * Forwards each vnksnw and vnksny overload to a private dquxzf instance, and adds a helper that
 * tries vnksny first, then falls back to vnksnw.
 */
namespace IronPdf.Extensions {
	internal sealed class DelegatingTranslator : dquxzr {
		/// <summary>
		/// Created with the translator and used by all four overrides.
		/// </summary>
		private dquxzf inner = new dquxzf();

		public override string vnksnw(string value) {
			return inner.vnksnw(value);
		}

		public override string vnksnw(char[] buffer, int offset, int count) {
			return inner.vnksnw(buffer, offset, count);
		}

		public override string vnksny(string value) {
			return inner.vnksny(value);
		}

		public override string vnksny(char[] buffer, int offset, int count) {
			return inner.vnksny(buffer, offset, count);
		}

		internal string TranslateWithFallback(string value) {
			string b = vnksny(value);
			// Only a null result moves on to vnksnw.
			if (b != null) {
				return b;
			}

			return vnksnw(value);
		}
	}
}
