/*
 * Holds optional conversion settings in nullable fields, each falling back to a value from fvedlp
 * when unset. IsDefaultFor combines the effective settings with a value read from the target to
 * decide whether they count as default.
 */
namespace IronPdf.Extensions {
	internal partial struct ConversionOptions {
		public static readonly ConversionOptions Default;

		private float? scale;

		private int? resolution;

		private bool? isEnabled;

		private fvebay mode;

		private fvebaw subMode;

		/// <summary>
		/// Returns the stored flag when one was set; otherwise the result comes from comparing
		/// fvedlp.igfdbs(1) with zero.
		/// </summary>
		public bool IsEnabled {
			get {
				bool? value = isEnabled;
				if (!value.HasValue) {
					return fvedlp.igfdbs(1) != 0;
				}
				return value.GetValueOrDefault();
			}
			set {
				isEnabled = value;
			}
		}

		public int Resolution {
			get {
				int? value = resolution;
				if (!value.HasValue) {
					return fvedlp.igfdbs(35);
				}
				return value.GetValueOrDefault();
			}
			set {
				resolution = value;
			}
		}

		/// <summary>
		/// Whichever value applies, stored or fallback, it is passed through fveapv.ycnfch together
		/// with two fvedlp.igfdbu values before being returned.
		/// </summary>
		public float Scale {
			get {
				float? value = scale;
				float current = value.HasValue ? value.GetValueOrDefault() : fvedlp.igfdbu(16);
				return fveapv.ycnfch(current, fvedlp.igfdbu(1), fvedlp.igfdbu(16));
			}
			set {
				scale = value;
			}
		}

		public fvebay Mode {
			get {
				return mode;
			}
			set {
				mode = value;
			}
		}

		public fvebaw SubMode {
			get {
				return subMode;
			}
			set {
				subMode = value;
			}
		}

		/// <summary>
		/// The checks run in order and the first mismatch returns. Scale is compared after ycnfch
		/// has been applied, and SubMode passes when it is either its default or equal to
		/// fvedlp.igfdbs(1).
		/// </summary>
		internal bool IsDefaultFor(fveapq target) {
			if (Mode != default(fvebay)) {
				return fvedlp.igfdbs(0) != 0;
			}
			if (SubMode != default(fvebaw) && (int)SubMode != fvedlp.igfdbs(1)) {
				return fvedlp.igfdbs(0) != 0;
			}
			if (Scale != fvedlp.igfdbu(16)) {
				return fvedlp.igfdbs(0) != 0;
			}
			if (target.kakiet().nbavug != fvedlp.igfdbu(16)) {
				return fvedlp.igfdbs(0) != 0;
			}
			return fvedlp.igfdbs(1) != 0;
		}

		/// <summary>
		/// Default is built once, through the constructor that takes a bool.
		/// </summary>
		static ConversionOptions() {
			Default = new ConversionOptions(fvedlp.igfdbs(1) != 0);
		}
	}
}
