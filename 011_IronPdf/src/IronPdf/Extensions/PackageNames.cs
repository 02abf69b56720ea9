/*
 * Maps product values and a small set of keys to strings, each built by passing a pair of
 * arguments to mumats.wuqmqs. GetPackageName chooses a string from the product member, and
 * FormatName picks a format template from a key and fills it with the caller's arguments. Neither
 * method keeps state, and both return an empty string when they have no match, so callers can test
 * for empty instead of catching exceptions.
 */
namespace IronPdf.Extensions;

internal static class PackageNames
{
	/// <summary>
	/// Each named mumakj member has its own pair of arguments, so adding a member to the enum needs
	/// a new case here, or it falls through to the empty result.
	/// </summary>
	public static string GetPackageName(mumakj product)
	{
		switch (product)
		{
		case mumakj.pjfyph:
			return mumats.wuqmqs(mumfwt.eyypbu(null, 59597), mumfwq.eyypbk(335));
		case mumakj.pjfypi:
			return mumats.wuqmqs(mumfwt.eyypbu(null, 61199), mumfwq.eyypbk(1267));
		case mumakj.pjfypj:
			return mumats.wuqmqs(mumfwt.eyypbu(null, 62736), mumfwq.eyypbk(1268));
		case mumakj.pjfypk:
			return mumats.wuqmqs(mumfwt.eyypbu(null, 61622), mumfwq.eyypbk(1269));
		case mumakj.pjfypm:
			return mumats.wuqmqs(mumfwt.eyypbu(null, 60370), mumfwq.eyypbk(1270));
		case mumakj.pjfypl:
			return mumats.wuqmqs(mumfwt.eyypbu(null, 61198), mumfwq.eyypbk(1271));
		case mumakj.pjfypo:
			return mumats.wuqmqs(mumfwt.eyypbu(null, 59777), mumfwq.eyypbk(1272));
		case mumakj.pjfypp:
			return mumats.wuqmqs(mumfwt.eyypbu(null, 59948), mumfwq.eyypbk(1090));
		case mumakj.pjfypq:
			return mumats.wuqmqs(mumfwt.eyypbu(null, 63033), mumfwq.eyypbk(937));
		case mumakj.pjfypr:
			return mumats.wuqmqs(mumfwt.eyypbu(null, 62257), mumfwq.eyypbk(1273));
		case mumakj.pjfyps:
			return mumats.wuqmqs(mumfwt.eyypbu(null, 60718), mumfwq.eyypbk(1274));
		case mumakj.pjfypt:
			return mumats.wuqmqs(mumfwt.eyypbu(null, 61061), mumfwq.eyypbk(1275));
		case mumakj.pjfypn:
			return mumats.wuqmqs(mumfwt.eyypbu(null, 63257), mumfwq.eyypbk(1276));
		case mumakj.pjfypu:
			return mumats.wuqmqs(mumfwt.eyypbu(null, 60157), mumfwq.eyypbk(1277));
		// pjfypv shares the default branch, so it gets the same empty string as any value that has
		// no case.
		case mumakj.pjfypv:
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// The key is checked against two strings only. A null key or any other key leaves format null.
	/// </summary>
	public static string FormatName(string key, params object[] args)
	{
		string format = null;
		if (key != null)
		{
			if (key == mumats.wuqmqs(mumfwt.eyypbu(null, 63125), mumfwq.eyypbk(1278)))
			{
				format = mumats.wuqmqs(mumfwt.eyypbu(null, 60321), mumfwq.eyypbk(1280));
			}
			else if (key == mumats.wuqmqs(mumfwt.eyypbu(null, 59663), mumfwq.eyypbk(1279)))
			{
				format = mumats.wuqmqs(mumfwt.eyypbu(null, 60862), mumfwq.eyypbk(364));
			}
		}
		// When no template matches, string.Format is never reached, so args are ignored rather
		// than formatted against nothing.
		if (format == null)
		{
			return string.Empty;
		}
		// If the chosen template refers to more placeholders than args supplies, string.Format
		// throws a FormatException.
		return string.Format(format, args);
	}
}
