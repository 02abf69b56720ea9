/*
 * Resolves names to kind objects and to preset parameter sets, and turns a space back into a
 * display name. The static constructor fills three tables once: kindsByName,
 * kindsWithoutParameters and parametersByName. After that, the methods shown here only read them.
 * wileov resolves a name to a kind, and wileow then combines that kind with a parameter name to
 * build an xmuwoe. wileot goes the other way, naming a space from its kind and parameters, and
 * wileox exposes the registered kind names.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class xmuvuw
	{
		/// <summary>
		/// wileot treats a space whose parameters equal this value the same as one with null
		/// parameters, and names it by its kind alone.
		/// </summary>
		private static readonly xmuwkp defaultParameters;

		/// <summary>
		/// Several keys map to the same kind, so this table cannot be used to find a name from a
		/// kind; GetKindName covers that direction for a fixed set of kinds.
		/// </summary>
		private static readonly IDictionary kindsByName;

		/// <summary>
		/// Each value is an xmuwsz built by CreateParameters, and wileow looks it up by a
		/// normalised parameter name.
		/// </summary>
		private static readonly IDictionary parametersByName;

		/// <summary>
		/// For kinds in this set, wileow returns a space carrying the kind only and never consults
		/// parameterName.
		/// </summary>
		private static readonly xmuuws kindsWithoutParameters;

		/// <summary>
		/// Runs once before the first use of the class, so every lookup method sees fully populated
		/// tables.
		/// </summary>
		static xmuvuw()
		{
			defaultParameters = xmuwmi.fyeovr;
			kindsByName = xmuuus.attjbj();
			parametersByName = xmuuus.attjbj();
			kindsWithoutParameters = new xmuuwr();

			// Keys are the strings returned by xmuzql.dmgoay, and wileov normalises its input
			// through xmuuus.attjbn before looking them up.
			kindsByName.Add(xmuzql.dmgoay("", 60906), xmuwsu.bfiyck);
			kindsByName.Add(xmuzql.dmgoay("", 62385), xmuwsu.bfiyck);
			kindsByName.Add(xmuzql.dmgoay("", 58958), xmuwsu.bfiycm);
			kindsByName.Add(xmuzql.dmgoay("挫潖\u086eШ汸\u086e振汪", 63271), xmuwsu.bfiycm);
			kindsByName.Add(xmuzql.dmgoay("挫潖\u086eШ汸\u086eО機", 58794), xmuwsu.bfiycn);
			kindsByName.Add(xmuzql.dmgoay("挫潖\u086eШ汸\u086e噱浭", 58645), xmuwsu.bfiycn);
			kindsByName.Add(xmuzql.dmgoay("捯潣\u086eҌ汾", 63684), xmuwsu.bfiycw);
			kindsByName.Add(xmuzql.dmgoay("桎潧\u086e噣浤", 59654), xmuwsu.bfiycw);
			kindsByName.Add(xmuzql.dmgoay("桎潧\u086e时浔\u086eО機", 60600), xmuwsu.bfiyct);
			kindsByName.Add(xmuzql.dmgoay("", 61061), xmuwsu.bfiyct);
			kindsByName.Add(xmuzql.dmgoay("", 62864), xmuwsu.bfiycu);
			kindsByName.Add(xmuzql.dmgoay("", 62559), xmuwsu.bfiycu);
			kindsByName.Add(xmuzql.dmgoay("栆潣\u086eĐ潖", 61519), xmuwsu.bfiycv);
			kindsByName.Add(xmuzql.dmgoay("栆潣\u086eĀ潖", 62022), xmuwsu.bfiycv);
			kindsByName.Add(xmuzql.dmgoay("栆潣\u086eВ汶", 58392), xmuwsu.bfiycs);
			kindsByName.Add(xmuzql.dmgoay("屎潤协癭", 58127), xmuwsu.bfiycs);
			kindsByName.Add(xmuzql.dmgoay("屎潤协癭", 57427), xmuwsu.bfiycs);
			kindsByName.Add(xmuzql.dmgoay("屎潤协癭", 62652), xmuwsu.bfiycs);
			kindsByName.Add(xmuzql.dmgoay("捭潣\u086eО機", 63125), xmuwsu.bfiycs);
			kindsByName.Add(xmuzql.dmgoay("捭潣\u086eЗ汩\u086eӋ汰", 63484), xmuwrr.sqvirw);
			kindsByName.Add(xmuzql.dmgoay("捭潣\u086eЗ汩\u086eӋ汰", 58083), xmuwrr.sqvirw);
			kindsByName.Add(xmuzql.dmgoay("", 62389), xmuwrr.sqvirx);
			kindsByName.Add(xmuzql.dmgoay("", 62385), xmuwrr.sqvirx);
			kindsByName.Add(xmuzql.dmgoay("", 62195), xmuwrr.sqviry);
			kindsByName.Add(xmuzql.dmgoay("", 57552), xmuwrr.sqviry);
			kindsByName.Add(xmuzql.dmgoay("", 63242), xmuwoc.kkethb);
			kindsByName.Add(xmuzql.dmgoay("", 58026), xmuwoc.kkethb);
			kindsByName.Add(xmuzql.dmgoay("昱昰", 60629), xmuwty.iohpxb);
			kindsByName.Add(xmuzql.dmgoay("渹昰", 61425), xmuwty.iohpxc);
			kindsByName.Add(xmuzql.dmgoay("欸潖", 62255), xmuwty.iohpxd);
			kindsByName.Add(xmuzql.dmgoay("", 60226), xmuwty.iohpxe);
			kindsByName.Add(xmuzql.dmgoay("椰牰\u086e屫浧\u086eܡۀ\u05cd\u05c6\u086eҌ浦", 60789), xmuwoc.kketfn);
			kindsByName.Add(xmuzql.dmgoay("捭潣\u086e潔奦奥朹\u086eۣ\u05c7ׄܯۆ", 60989), xmuwoc.kketfn);
			kindsByName.Add(xmuzql.dmgoay("档潩\u086eҌ汾", 63067), xmuwoc.kketfs);
			kindsByName.Add(xmuzql.dmgoay("档潩\u086e囱潜\u086e϶涿", 59459), xmuwoc.kketft);
			kindsByName.Add(xmuzql.dmgoay("拭牰\u086e屫浧\u086eܭ洺\u086e\u082c氭\u086eТׁ۠׃֬\u086e淯氱\u086eܰۀ", 60116), xmuwoc.kketfu);
			kindsByName.Add(xmuzql.dmgoay("樧慲\u086e϶涿", 62586), xmuwoc.kketfv);
			kindsByName.Add(xmuzql.dmgoay("橫换牫\u08b2\u086eАښ؎ۍ֬", 60426), xmuwwn.aljssa);
			kindsByName.Add(xmuzql.dmgoay("橫换牫\u08b2\u086eАښ؎ۍ֬", 62554), xmuwwn.aljssa);
			kindsByName.Add(xmuzql.dmgoay("西牳楨獪", 58129), xmuwwn.aljssb);
			kindsByName.Add(xmuzql.dmgoay("東⹯物", 59867), xmuwwn.aljssb);
			kindsByName.Add(xmuzql.dmgoay("東⹯筊", 58714), xmuwwn.aljssb);

			// All twelve kinds added to this set also appear as values in kindsByName, so a name
			// resolved by wileov can reach the parameterless branch of wileow.
			kindsWithoutParameters.tqriib(xmuwoc.kketfn);
			kindsWithoutParameters.tqriib(xmuwoc.kketfs);
			kindsWithoutParameters.tqriib(xmuwoc.kketft);
			kindsWithoutParameters.tqriib(xmuwoc.kketfu);
			kindsWithoutParameters.tqriib(xmuwoc.kketfv);
			kindsWithoutParameters.tqriib(xmuwoc.kkethb);
			kindsWithoutParameters.tqriib(xmuwty.iohpxb);
			kindsWithoutParameters.tqriib(xmuwty.iohpxc);
			kindsWithoutParameters.tqriib(xmuwty.iohpxd);
			kindsWithoutParameters.tqriib(xmuwty.iohpxe);
			kindsWithoutParameters.tqriib(xmuwwn.aljssa);
			kindsWithoutParameters.tqriib(xmuwwn.aljssb);

			// Five presets follow. Each pairs a base space, built with the same default parameters
			// as defaultParameters, with an integer from xmuzqi.dmgoao.
			xmuwoe firstSpace = new xmuwoe(xmuwte.vsbgjw, xmuwmi.fyeovr);
			parametersByName.Add(xmuzql.dmgoay("屎潤协癭", 58392), CreateParameters(firstSpace, xmuzqi.dmgoao(55)));
			xmuwoe secondSpace = new xmuwoe(xmuwty.iohpvr, xmuwmi.fyeovr);
			parametersByName.Add(xmuzql.dmgoay("屎潤协癭", 58127), CreateParameters(secondSpace, xmuzqi.dmgoao(92)));
			xmuwoe thirdSpace = new xmuwoe(xmuwty.iohpvo, xmuwmi.fyeovr);
			parametersByName.Add(xmuzql.dmgoay("", 57427), CreateParameters(thirdSpace, xmuzqi.dmgoao(36)));
			xmuwoe fourthSpace = new xmuwoe(xmuwty.iohpvp, xmuwmi.fyeovr);
			parametersByName.Add(xmuzql.dmgoay("桎潧\u086eШ汸\u086e振汪\u086eҌ浦\u086eאּ*", 62652), CreateParameters(fourthSpace, xmuzqi.dmgoao(103)));
			xmuwoe fifthSpace = new xmuwoe(xmuwty.iohpvq, xmuwmi.fyeovr);
			parametersByName.Add(xmuzql.dmgoay("権慴\u086e\u0892єԮՊ֤֒օգו֮", 63125), CreateParameters(fifthSpace, xmuzqi.dmgoao(43)));
		}

		/// <summary>
		/// Checks the kind against ten known kinds in order and returns a fixed string for the
		/// first match; any other kind falls through to its own ptymtq value.
		/// </summary>
		private static string GetKindName(xmuwmk kind)
		{
			if (xmuwsu.bfiydr.Equals(kind))
			{
				return xmuzql.dmgoay("站牬\u086e潔椦椫籷条", 58500);
			}
			if (xmuwte.vsbgjw.Equals(kind))
			{
				return xmuzql.dmgoay("站任潭潬竴樀", 60173);
			}
			if (xmuwty.iohpvr.Equals(kind))
			{
				return xmuzql.dmgoay("站䬸潦湯籩红", 60026);
			}
			if (xmuwty.iohpvo.Equals(kind))
			{
				return xmuzql.dmgoay("站䬸潦湯籩紴", 59733);
			}
			if (xmuwty.iohpvp.Equals(kind))
			{
				return xmuzql.dmgoay("站䬸潦湯籩樀", 60085);
			}
			if (xmuwty.iohpvq.Equals(kind))
			{
				return xmuzql.dmgoay("站䬸潦湯籩烦", 63343);
			}
			if (xmuwrr.sqvirt.Equals(kind))
			{
				return xmuzql.dmgoay("站䬸潦湯籩籱红", 61794);
			}
			if (xmuwrr.sqvirs.Equals(kind))
			{
				return xmuzql.dmgoay("站䬸潦湯籩拖红", 59084);
			}
			if (xmuwrr.sqviru.Equals(kind))
			{
				return xmuzql.dmgoay("站䬸潦湯籩砳", 60396);
			}
			if (xmuwwn.aljsru.Equals(kind))
			{
				return xmuzql.dmgoay("站玴氱未氮籩红", 62745);
			}
			return kind.ptymtq;
		}

		/// <summary>
		/// With null or default parameters the kind's own ptymtq is returned. Two kinds get a
		/// derived name instead: GetKindName of an inner kind, followed by a fixed suffix.
		/// </summary>
		internal static string wileot(xmuwoe space)
		{
			xmuwkl parameters = space.gqfash;
			if (parameters == null || defaultParameters.Equals(parameters))
			{
				return space.gqfasf.ptymtq;
			}
			if (space.gqfasf.Equals(xmuwsu.bfiycs))
			{
				// For this kind, the parameters are converted with xmuwsz.xlrenl, and the kind of
				// its emahun space supplies the name.
				return GetKindName(xmuwsz.xlrenl(parameters).emahun.gqfasf) + xmuzql.dmgoay("鮰∅変特晐潪挨水紿师自", 62059);
			}
			if (space.gqfasf.Equals(xmuwoc.kketfr))
			{
				// For this kind, the name comes from the element at index xmuzqi.dmgoao(0) of the
				// sequence returned by xmuwku.juuxdo. It is cast through object to reach xmuwmk.
				return GetKindName((xmuwmk)(object)xmuwku.juuxdo(parameters)[xmuzqi.dmgoao(0)]) + xmuzql.dmgoay("鮰∅変特晐潪挨水紿师自", 61325);
			}
			return space.gqfasf.ptymtq;
		}

		/// <summary>
		/// Wraps the base space twice, once directly and once inside a new space of kind bfiycq. It
		/// adds the count and a second value from xmuzqi.dmgoao(1), both as xmuwmh.
		/// </summary>
		private static xmuwsz CreateParameters(xmuwoe baseSpace, int count)
		{
			return new xmuwsz(baseSpace, new xmuwoe(xmuwsu.bfiycq, baseSpace), new xmuwmh(count), new xmuwmh(xmuzqi.dmgoao(1)));
		}

		/// <summary>
		/// An unregistered name yields a new xmuwmk on every call, so two lookups of the same
		/// unknown name return distinct objects.
		/// </summary>
		internal static xmuwmk wileov(string name)
		{
			name = xmuuus.attjbn(name);
			if (kindsByName.Contains(name))
			{
				return (xmuwmk)kindsByName[name];
			}
			return new xmuwmk(name);
		}

		/// <summary>
		/// The parameterless check comes first, so for those kinds parameterName is not normalised.
		/// An unmatched parameter name falls back to xmuwmi.fyeovr, the value also held in
		/// defaultParameters.
		/// </summary>
		internal static xmuwoe wileow(xmuwmk kind, string parameterName)
		{
			if (kindsWithoutParameters.tqriie(kind))
			{
				return new xmuwoe(kind);
			}
			parameterName = xmuuus.attjbn(parameterName);
			if (parametersByName.Contains(parameterName))
			{
				return new xmuwoe(kind, (xmuwkl)parametersByName[parameterName]);
			}
			return new xmuwoe(kind, xmuwmi.fyeovr);
		}

		/// <summary>
		/// Yields every registered alias key of kindsByName, wrapped in xmuuwq; parameter names are
		/// not included.
		/// </summary>
		internal static IEnumerable wileox()
		{
			return new xmuuwq(kindsByName.Keys);
		}
	}
}
