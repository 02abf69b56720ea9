/*
 * Reports a formatted message through wwbhkz.tgbnim, using the wwbhlm state's directory from atyr,
 * its podquj handle, fixed module and function strings, and the text from mwxndw as the only
 * argument.
 */
namespace IronPdf.Extensions
{
	internal class wwbhmh : wwbhhx
	{
		private wwbhlm state;

		public wwbhmh(wwbhlm codecState)
		{
			state = codecState;
		}

		public override void tlmjkv()
		{
			string format = mwxndw();
			wwbhkz obj = state.atyr();
			object hobj = state.atyr().podquj;
			string module = wwbpcs.dulxbi(15830);
			string func = wwbpcs.dulxbi(15790);
			object[] args = new object[wwbpct.dulxbi(1)]
			{
				format
			};
			wwbhkz.tgbnim(obj, hobj, module, func, args);
		}
	}
}
