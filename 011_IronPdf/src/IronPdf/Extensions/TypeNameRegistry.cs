/*
 * Keeps a fixed, static table that turns type-name strings into ywngmj type values and builds
 * ywngod references to those types, each reference carrying an optional argument. The static
 * constructor fills three lookups once: names to types, a set of types that take no argument, and
 * names to prebuilt ywngsy arguments. LookupType and CreateReference both run the incoming name
 * through ywneur.ovgvvf before searching. GetDisplayName works the other way, turning a reference
 * back into readable text, and GetTypeNames exposes every registered name key.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class TypeNameRegistry
	{
		/// <summary>
		/// GetDisplayName compares against this value to tell which references carry no special
		/// argument. It holds the same ywngmh.aqgshg value that CreateReference uses as its
		/// fallback.
		/// </summary>
		private static readonly ywngko defaultArguments;

		/// <summary>
		/// Several keys can map to one type, for example five keys map to ywngst.jlksgz. The keys
		/// of this map are exactly what GetTypeNames returns.
		/// </summary>
		private static readonly IDictionary typesByName;

		/// <summary>
		/// The keys here are the same five name strings (58315, 57745, 60039, 62572, 62413) that
		/// map to ywngst.jlksgz in typesByName.
		/// </summary>
		private static readonly IDictionary argumentsByName;

		/// <summary>
		/// CreateReference checks this set before it looks at the name, so a type listed here
		/// always gets a reference with no argument.
		/// </summary>
		private static readonly ywnewr typesWithoutArguments;

		static TypeNameRegistry()
		{
			defaultArguments = ywngmh.aqgshg;
			typesByName = ywneur.ovgvvb();
			argumentsByName = ywneur.ovgvvb();
			typesWithoutArguments = new ywnewq();

			typesByName.Add(ywnjqk.llstbl("", 61311), ywngst.jlksgr);
			typesByName.Add(ywnjqk.llstbl("", 60874), ywngst.jlksgr);
			typesByName.Add(ywnjqk.llstbl("", 58944), ywngst.jlksgt);
			typesByName.Add(ywnjqk.llstbl("", 62107), ywngst.jlksgt);
			typesByName.Add(ywnjqk.llstbl("", 61005), ywngst.jlksgu);
			typesByName.Add(ywnjqk.llstbl("", 60065), ywngst.jlksgu);
			typesByName.Add(ywnjqk.llstbl("", 60942), ywngst.jlkshd);
			typesByName.Add(ywnjqk.llstbl("", 62727), ywngst.jlkshd);
			typesByName.Add(ywnjqk.llstbl("", 61961), ywngst.jlksha);
			typesByName.Add(ywnjqk.llstbl("", 59765), ywngst.jlksha);
			typesByName.Add(ywnjqk.llstbl("", 58881), ywngst.jlkshb);
			typesByName.Add(ywnjqk.llstbl("", 61535), ywngst.jlkshb);
			typesByName.Add(ywnjqk.llstbl("", 59323), ywngst.jlkshc);
			typesByName.Add(ywnjqk.llstbl("", 63690), ywngst.jlkshc);
			typesByName.Add(ywnjqk.llstbl("", 58315), ywngst.jlksgz);
			typesByName.Add(ywnjqk.llstbl("", 57745), ywngst.jlksgz);
			typesByName.Add(ywnjqk.llstbl("", 60039), ywngst.jlksgz);
			typesByName.Add(ywnjqk.llstbl("", 62572), ywngst.jlksgz);
			typesByName.Add(ywnjqk.llstbl("", 62413), ywngst.jlksgz);
			typesByName.Add(ywnjqk.llstbl("", 61690), ywngrq.eluhkd);
			typesByName.Add(ywnjqk.llstbl("", 62925), ywngrq.eluhkd);
			typesByName.Add(ywnjqk.llstbl("", 58684), ywngrq.eluhke);
			typesByName.Add(ywnjqk.llstbl("", 62847), ywngrq.eluhke);
			typesByName.Add(ywnjqk.llstbl("", 61505), ywngrq.eluhkf);
			typesByName.Add(ywnjqk.llstbl("", 61247), ywngrq.eluhkf);
			typesByName.Add(ywnjqk.llstbl("", 60345), ywngob.tkwwsg);
			typesByName.Add(ywnjqk.llstbl("", 60987), ywngob.tkwwsg);
			typesByName.Add(ywnjqk.llstbl("", 57736), ywngtx.itvgok);
			typesByName.Add(ywnjqk.llstbl("", 57513), ywngtx.itvgol);
			typesByName.Add(ywnjqk.llstbl("", 63034), ywngtx.itvgom);
			typesByName.Add(ywnjqk.llstbl("", 62890), ywngtx.itvgon);
			typesByName.Add(ywnjqk.llstbl("", 58236), ywngob.tkwwqs);
			typesByName.Add(ywnjqk.llstbl("", 57915), ywngob.tkwwqs);
			typesByName.Add(ywnjqk.llstbl("", 58038), ywngob.tkwwqx);
			typesByName.Add(ywnjqk.llstbl("", 62425), ywngob.tkwwqy);
			typesByName.Add(ywnjqk.llstbl("", 62476), ywngob.tkwwqz);
			typesByName.Add(ywnjqk.llstbl("", 57600), ywngob.tkwwra);
			typesByName.Add(ywnjqk.llstbl("", 61204), ywngwm.dwuawm);
			typesByName.Add(ywnjqk.llstbl("", 61322), ywngwm.dwuawm);
			typesByName.Add(ywnjqk.llstbl("", 63672), ywngwm.dwuawn);
			typesByName.Add(ywnjqk.llstbl("", 59465), ywngwm.dwuawn);
			typesByName.Add(ywnjqk.llstbl("", 60629), ywngwm.dwuawn);

			// All twelve types added here are also values in typesByName above.
			typesWithoutArguments.ogbjux(ywngob.tkwwqs);
			typesWithoutArguments.ogbjux(ywngob.tkwwqx);
			typesWithoutArguments.ogbjux(ywngob.tkwwqy);
			typesWithoutArguments.ogbjux(ywngob.tkwwqz);
			typesWithoutArguments.ogbjux(ywngob.tkwwra);
			typesWithoutArguments.ogbjux(ywngob.tkwwsg);
			typesWithoutArguments.ogbjux(ywngtx.itvgok);
			typesWithoutArguments.ogbjux(ywngtx.itvgol);
			typesWithoutArguments.ogbjux(ywngtx.itvgom);
			typesWithoutArguments.ogbjux(ywngtx.itvgon);
			typesWithoutArguments.ogbjux(ywngwm.dwuawm);
			typesWithoutArguments.ogbjux(ywngwm.dwuawn);

			// Each element type wraps one type with the default argument. CreateArgument then
			// pairs it with its own size value.
			ywngod firstElementType = new ywngod(ywngtd.csrlda, ywngmh.aqgshg);
			argumentsByName.Add(ywnjqk.llstbl("", 58315), CreateArgument(firstElementType, ywnjqh.llstbb(49)));
			ywngod secondElementType = new ywngod(ywngtx.itvgna, ywngmh.aqgshg);
			argumentsByName.Add(ywnjqk.llstbl("", 57745), CreateArgument(secondElementType, ywnjqh.llstbb(86)));
			ywngod thirdElementType = new ywngod(ywngtx.itvgmx, ywngmh.aqgshg);
			argumentsByName.Add(ywnjqk.llstbl("", 60039), CreateArgument(thirdElementType, ywnjqh.llstbb(38)));
			ywngod fourthElementType = new ywngod(ywngtx.itvgmy, ywngmh.aqgshg);
			argumentsByName.Add(ywnjqk.llstbl("", 62572), CreateArgument(fourthElementType, ywnjqh.llstbb(98)));
			ywngod fifthElementType = new ywngod(ywngtx.itvgmz, ywngmh.aqgshg);
			argumentsByName.Add(ywnjqk.llstbl("", 62413), CreateArgument(fifthElementType, ywnjqh.llstbb(60)));
		}

		/// <summary>
		/// Ten fixed types get fixed strings from this method. Any other type falls through to its
		/// own giuijp value.
		/// </summary>
		private static string GetShortName(ywngmj type)
		{
			if (ywngst.jlkshy.Equals(type))
			{
				return ywnjqk.llstbl("", 62265);
			}
			if (ywngtd.csrlda.Equals(type))
			{
				return ywnjqk.llstbl("", 61221);
			}
			if (ywngtx.itvgna.Equals(type))
			{
				return ywnjqk.llstbl("", 61019);
			}
			if (ywngtx.itvgmx.Equals(type))
			{
				return ywnjqk.llstbl("", 62102);
			}
			if (ywngtx.itvgmy.Equals(type))
			{
				return ywnjqk.llstbl("", 58033);
			}
			if (ywngtx.itvgmz.Equals(type))
			{
				return ywnjqk.llstbl("", 62586);
			}
			if (ywngrq.eluhka.Equals(type))
			{
				return ywnjqk.llstbl("", 60240);
			}
			if (ywngrq.eluhjz.Equals(type))
			{
				return ywnjqk.llstbl("", 59605);
			}
			if (ywngrq.eluhkb.Equals(type))
			{
				return ywnjqk.llstbl("", 62070);
			}
			if (ywngwm.dwuawg.Equals(type))
			{
				return ywnjqk.llstbl("", 59203);
			}
			return type.giuijp;
		}

		/// <summary>
		/// A null or default argument gives the plain giuijp name. For jlksgz, the text is built
		/// from the short name of the element type held in the argument's mffyvw, followed by a
		/// suffix. For tkwwqw, it uses element 0 of ywngkt.ugypru(argument), cast to ywngmj. Every
		/// other type also falls back to giuijp.
		/// </summary>
		internal static string GetDisplayName(ywngod reference)
		{
			ywngkk argument = reference.fioyqy;
			if (argument == null || defaultArguments.Equals(argument))
			{
				return reference.fioyqw.giuijp;
			}
			if (reference.fioyqw.Equals(ywngst.jlksgz))
			{
				return GetShortName(ywngsy.bmrnob(argument).mffyvw.fioyqw) + ywnjqk.llstbl("", 61324);
			}
			if (reference.fioyqw.Equals(ywngob.tkwwqw))
			{
				return GetShortName((ywngmj)(object)ywngkt.ugypru(argument)[ywnjqh.llstbb(0)]) + ywnjqk.llstbl("", 61673);
			}
			return reference.fioyqw.giuijp;
		}

		/// <summary>
		/// Builds a ywngsy from the element type, a jlksgx reference that wraps that same element
		/// type, the given size and a fixed 1. Each value is wrapped in ywngmg.
		/// </summary>
		private static ywngsy CreateArgument(ywngod elementType, int size)
		{
			return new ywngsy(elementType, new ywngod(ywngst.jlksgx, elementType), new ywngmg(size), new ywngmg(ywnjqh.llstbb(1)));
		}

		/// <summary>
		/// An unknown name never fails: each such call returns a new ywngmj built from the
		/// normalized name. Only names whose normalized form equals a stored key get the registered
		/// type.
		/// </summary>
		internal static ywngmj LookupType(string name)
		{
			name = ywneur.ovgvvf(name);
			if (typesByName.Contains(name))
			{
				return (ywngmj)typesByName[name];
			}
			return new ywngmj(name);
		}

		/// <summary>
		/// The name is ignored for types in typesWithoutArguments. For any other type, a name with
		/// no matching entry in argumentsByName falls back to ywngmh.aqgshg.
		/// </summary>
		internal static ywngod CreateReference(ywngmj type, string name)
		{
			if (typesWithoutArguments.vqiybp(type))
			{
				return new ywngod(type);
			}
			name = ywneur.ovgvvf(name);
			if (argumentsByName.Contains(name))
			{
				return new ywngod(type, (ywngkk)argumentsByName[name]);
			}
			return new ywngod(type, ywngmh.aqgshg);
		}

		/// <summary>
		/// Wraps the key collection of typesByName in ywnewp, so it includes every alias, not just
		/// one name per type.
		/// </summary>
		internal static IEnumerable GetTypeNames()
		{
			return new ywnewp(typesByName.Keys);
		}
	}
}
