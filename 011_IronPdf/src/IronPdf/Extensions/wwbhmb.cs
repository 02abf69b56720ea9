/*
 * Reports a formatted message through wwbhkz.tgbnim, passing the codec state's directory, its
 * podquj handle, fixed module and function strings, and the text from mwxndw as the only argument.
 */
namespace IronPdf.Extensions
{
	internal class wwbhmb : wwbhhx
	{
		private wwbhll state;

		public wwbhmb(wwbhll codecState)
		{
			state = codecState;
		}

		public override void tlmjkv()
		{
			string format = mwxndw();
			wwbhkz obj = state.atyk();
			object hobj = state.atyk().podquj;
			string module = wwbpcs.dulxbi(15596);
			string func = wwbpcs.dulxbi(15588);
			object[] args = new object[wwbpct.dulxbi(1)]
			{
				format
			};
			wwbhkz.tgbnim(obj, hobj, module, func, args);
		}
	}
}
