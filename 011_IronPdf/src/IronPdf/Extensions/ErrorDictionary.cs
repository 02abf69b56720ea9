/*
 * Builds an error object of type tommqa by adding key/value entries through ecwuue: fixed entries,
 * the message after a fixed prefix, the stack trace, a nested details object and the item's irjfns
 * value.
 */
namespace IronPdf.Extensions
{
	internal sealed class ErrorDictionary : tommqa
	{
		internal ErrorDictionary(string message, tommqh item, string stackTrace)
		{
			ecwuue(tommqx.jkcntv, new tommqx(tomokk.bfpxhq("", 57842)));
			ecwuue(tommqx.jkcnqi, new tommqx(tomokk.bfpxhq("", 57800)));
			ecwuue(tommqx.jkcnlf, new tommsi(tomokk.bfpxhq("", 63566) + message));
			ecwuue(new tommqx(tomokk.bfpxhq("", 61353)), new tommsi(stackTrace));
			tommqa details = new tommqa();
			details.ecwuue(new tommqx(tomokk.bfpxhq("", 63534)), new tommsi(tomokk.bfpxhq("", 58038)));
			ecwuue(new tommqx(tomokk.bfpxhq("", 58257)), details);
			ecwuue(tommqx.jkcncz, item.irjfns);
		}
	}
}
