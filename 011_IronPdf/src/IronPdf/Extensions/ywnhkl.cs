/*
 * Validates a key and email for an assembly. A static flag can end the check early with a success
 * message; otherwise the call goes to ywnhlm.eaevbo, which fills in the message.
 */
using System;
using System.Reflection;
namespace IronPdf.Extensions
{
internal static class ywnhkl  {
	internal static bool oloxpi;

	internal static bool kgtcsm(ulong seed, string key, string email, Assembly assembly, out string message)
	{
		// Adding DateTime.Now.Millisecond, which is 0 to 999, makes the seed differ from call to
		// call.
		long num = (long)seed + DateTime.Now.Millisecond;
		seed = (ulong)num;
		string[] values = new string[ywnjqh.llstbb(29)];
		values[ywnjqh.llstbb(0)] = seed.ToString();
		values[ywnjqh.llstbb(1)] = ywnjqk.llstbl("耶氎昲笲椷黣樏巏挜桏瘍洭氭氙欴昲笲橎欃氜刚", 62558);
		values[ywnjqh.llstbb(6)] = key;
		values[ywnjqh.llstbb(7)] = email;
		values[ywnjqh.llstbb(2)] = ywnjqk.llstbl("撍漪氀汄歇昫瀔橛暤栴牂渭憽欸漎漾擶昞瀭桝漆甲", 63033);
		string expected = string.Concat(values);
		// The flag is only assigned while it is false, so once it is set it stays set for the life
		// of the process.
		if (!oloxpi)
		{
			oloxpi = (expected == seed.ToString(ywnjqk.llstbl("亲尵掂樴攑氼泌擻玛匨闛愀戼", 59094)));
		}
		if (oloxpi)
		{
			message = string.Concat(email, ywnjqk.llstbl("杷氍椚巇攳标檚櫕橉庉暻桀氍", 59443));
			return ywnjqh.llstbb(1) != 0;
		}
		return ywnhlm.eaevbo(key, email, assembly, out message);
	}
}
}
