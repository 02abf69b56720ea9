/*
 * Holds one integer mode with public read and write access, plus named constants for the values
 * zero through three.
 */
namespace IronPdf.Extensions {
	using System.Security.Cryptography;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.SessionState;

	internal class ModeSetting {

		public const int ModeTwo = 2;
		public const int ModeThree = 3;
		public const int ModeZero = 0;
		public const int ModeOne = 1;

		private int mode;

		public ModeSetting() {
		}

		public ModeSetting(int value) {
			Mode = value;
		}
		
		/// <summary>
		/// The setter stores any integer unchanged, including ones outside the constants.
		/// </summary>
		public int Mode {
			get {
				return mode;
			}
			set {
				mode = value;
			}
		}
	}
}
