/*
 * Holds a name, settings, an enabled flag and three component objects, all exposed as read/write
 * properties for callers to fill in and read.
 */
using System.Diagnostics.CodeAnalysis;

using IronPdf.Extensions;
namespace IronPdf.Extensions {
	internal sealed class PerformanceMetrics {
		private cuqwst core;

		private cuqwsu secondary;

		private cuqwsv tertiary;

		private string name;

		private cuqwvp settings;

		private bool enabled;

		public cuqwst Core {
			get {
				return core;
			}
			set {
				core = value;
			}
		}

		public cuqwsu Secondary {
			get {
				return secondary;
			}
			set {
				secondary = value;
			}
		}

		public cuqwsv Tertiary {
			get {
				return tertiary;
			}
			set {
				tertiary = value;
			}
		}

		public string Name {
			get {
				return name;
			}
			set {
				name = value;
			}
		}

		public cuqwvp Settings {
			get {
				return settings;
			}
			set {
				settings = value;
			}
		}

		public bool Enabled {
			get {
				return enabled;
			}
			set {
				enabled = value;
			}
		}

		/// <summary>
		/// The three components are created here, so they start non-null; Name stays null and
		/// Enabled false until a caller sets them, and Settings is not assigned here.
		/// </summary>
		public PerformanceMetrics() {
			Core = new cuqwst();
			Secondary = new cuqwsu();
			Tertiary = new cuqwsv();
		}
	}
}
