/*
 * Holds two boolean flags in internal fields and exposes each through a plain read-write property
 * for classes that derive from jbzafq.
 */
namespace IronPdf.Extensions
{
	internal abstract class FlagOptionsBase : jbzafq {

		#region fields
		internal bool firstFlag;
		internal bool secondFlag;
		#endregion

		public bool FirstFlag {
			get { return firstFlag; }
			set { this.firstFlag = value; }
		}
		
		public bool SecondFlag {
			get { return secondFlag; }
			set { this.secondFlag = value; }
		}
	}
}
