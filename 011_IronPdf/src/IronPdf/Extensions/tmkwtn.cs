/*
 * Reports codec errors by sending the formatted message to cckbnt, along with the owning image and
 * its client data.
 */
namespace IronPdf.Extensions
{
	internal sealed class tmkwtn : tmkwpd
	{
		private tmkwss state;

		/// <summary>
		/// Keeps the shared codec state so that messages reach the right image.
		/// </summary>
		public tmkwtn(tmkwss owner)
		{
			state = owner;
		}

		public override void yfrdvl()
		{
			string message = xtlljr();
			tmkwsf tiff = state.yexwcm();
			object clientData = state.yexwcm().cnjwli;
			string name = tmlesr.cilcds(238500);
			string format = tmlesr.cilcds(238508);
			object[] array = new object[tmless.cilcdv(2)];
			array[tmless.cilcdv(0)] = message;
			tmkwsf.cckbnt(tiff, clientData, name, format, array);
		}
	}
}
