/*
 * Each constructor forwards to the next overload, filling one more argument from lvmxrj.dykfqh;
 * lvmusi's writing constructor reads vhlkcy and vhlkcz.
 */
namespace IronPdf.Extensions
{
	internal partial class lvmush
	{
		public lvmush()
			: this(lvmxrj.dykfqh(0) != 0)
		{
		}

		public lvmush(bool flag)
			: this(flag, lvmxrj.dykfqh(301))
		{
		}

		public lvmush(bool flag, int value)
			: this(flag, value, lvmxrj.dykfqh(36))
		{
		}

		/// <summary>
		/// Passed together with vhlkcz to lvmusg.jttrbf when lvmusi builds its encoder.
		/// </summary>
		internal int[] vhlkcy;

		internal object[] vhlkcz;
	}
}
