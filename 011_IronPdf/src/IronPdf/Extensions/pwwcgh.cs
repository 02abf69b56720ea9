/*
 * Keeps static lookup tables that turn names into pwwcxv type objects and pwwczp specs, and turns
 * specs back into names. The static constructor fills typesByName, where several keys map to the
 * same type. It marks twelve types as parameterized and gives each of the five keys that map to
 * pwwdef.kixrco its own default parameter. The yeybmp overloads read these tables after
 * normalizing names with pwwbgd.tviuef: one resolves a name to a type, one builds a spec for a
 * type and a name, one renders a spec as a name, and one lists the registered names.
 */
namespace IronPdf.Extensions {
	using System.Collections;
	class pwwcgh
	{
		/// <summary>
		/// Shared fallback parameter. A spec carrying it, or carrying no parameter, is rendered by
		/// its plain type name in yeybmp(pwwczp).
		/// </summary>
		private static readonly pwwcwa defaultParameter;

		private static readonly IDictionary typesByName;

		private static readonly IDictionary defaultsByName;

		/// <summary>
		/// Specs for these types are built with no parameter at all, so defaultsByName is never
		/// consulted for them.
		/// </summary>
		private static readonly pwwbid parameterizedTypes;

		static pwwcgh()
		{
			defaultParameter = pwwcxt.slibgh;
			typesByName = pwwbgd.xgm();
			defaultsByName = pwwbgd.xgm();
			parameterizedTypes = new pwwbic();

			// Most types are registered under two or more keys, so a lookup by any of those keys
			// returns the same type value.
			typesByName.Add(pwweyr.bddbwd("", 58612), pwwdef.kixrcg);
			typesByName.Add(pwweyr.bddbwd("", 62824), pwwdef.kixrcg);
			typesByName.Add(pwweyr.bddbwd("", 61251), pwwdef.kixrci);
			typesByName.Add(pwweyr.bddbwd("", 61445), pwwdef.kixrci);
			typesByName.Add(pwweyr.bddbwd("", 59571), pwwdef.kixrcj);
			typesByName.Add(pwweyr.bddbwd("", 62476), pwwdef.kixrcj);
			typesByName.Add(pwweyr.bddbwd("", 62154), pwwdef.kixrcs);
			typesByName.Add(pwweyr.bddbwd("", 60969), pwwdef.kixrcs);
			typesByName.Add(pwweyr.bddbwd("", 61827), pwwdef.kixrcp);
			typesByName.Add(pwweyr.bddbwd("", 61763), pwwdef.kixrcp);
			typesByName.Add(pwweyr.bddbwd("", 62233), pwwdef.kixrcq);
			typesByName.Add(pwweyr.bddbwd("", 63408), pwwdef.kixrcq);
			typesByName.Add(pwweyr.bddbwd("", 63021), pwwdef.kixrcr);
			typesByName.Add(pwweyr.bddbwd("", 59730), pwwdef.kixrcr);
			typesByName.Add(pwweyr.bddbwd("", 58212), pwwdef.kixrco);
			typesByName.Add(pwweyr.bddbwd("", 60244), pwwdef.kixrco);
			typesByName.Add(pwweyr.bddbwd("", 63006), pwwdef.kixrco);
			typesByName.Add(pwweyr.bddbwd("", 63248), pwwdef.kixrco);
			typesByName.Add(pwweyr.bddbwd("", 62115), pwwdef.kixrco);
			typesByName.Add(pwweyr.bddbwd("", 61325), pwwddc.hlmgpc);
			typesByName.Add(pwweyr.bddbwd("", 57424), pwwddc.hlmgpc);
			typesByName.Add(pwweyr.bddbwd("", 63587), pwwddc.hlmgpd);
			typesByName.Add(pwweyr.bddbwd("", 57458), pwwddc.hlmgpd);
			typesByName.Add(pwweyr.bddbwd("", 62935), pwwddc.hlmgpe);
			typesByName.Add(pwweyr.bddbwd("", 62356), pwwddc.hlmgpe);
			typesByName.Add(pwweyr.bddbwd("", 62974), pwwczn.iuuanb);
			typesByName.Add(pwweyr.bddbwd("", 61534), pwwczn.iuuanb);
			typesByName.Add(pwweyr.bddbwd("", 60346), pwwdfj.vteezv);
			typesByName.Add(pwweyr.bddbwd("", 63636), pwwdfj.vteezw);
			typesByName.Add(pwweyr.bddbwd("", 61188), pwwdfj.vteezx);
			typesByName.Add(pwweyr.bddbwd("", 58142), pwwdfj.vteezy);
			typesByName.Add(pwweyr.bddbwd("", 63392), pwwczn.iuualn);
			typesByName.Add(pwweyr.bddbwd("", 58799), pwwczn.iuualn);
			typesByName.Add(pwweyr.bddbwd("", 57636), pwwczn.iuuals);
			typesByName.Add(pwweyr.bddbwd("", 61716), pwwczn.iuualt);
			typesByName.Add(pwweyr.bddbwd("", 63611), pwwczn.iuualu);
			typesByName.Add(pwweyr.bddbwd("", 59049), pwwczn.iuualv);
			typesByName.Add(pwweyr.bddbwd("", 57713), pwwdhy.xeoksn);
			typesByName.Add(pwweyr.bddbwd("", 59965), pwwdhy.xeoksn);
			typesByName.Add(pwweyr.bddbwd("", 57921), pwwdhy.xeokso);
			typesByName.Add(pwweyr.bddbwd("", 59696), pwwdhy.xeokso);
			typesByName.Add(pwweyr.bddbwd("", 62435), pwwdhy.xeokso);

			parameterizedTypes.odtyht(pwwczn.iuualn);
			parameterizedTypes.odtyht(pwwczn.iuuals);
			parameterizedTypes.odtyht(pwwczn.iuualt);
			parameterizedTypes.odtyht(pwwczn.iuualu);
			parameterizedTypes.odtyht(pwwczn.iuualv);
			parameterizedTypes.odtyht(pwwczn.iuuanb);
			parameterizedTypes.odtyht(pwwdfj.vteezv);
			parameterizedTypes.odtyht(pwwdfj.vteezw);
			parameterizedTypes.odtyht(pwwdfj.vteezx);
			parameterizedTypes.odtyht(pwwdfj.vteezy);
			parameterizedTypes.odtyht(pwwdhy.xeoksn);
			parameterizedTypes.odtyht(pwwdhy.xeokso);

			// Each default pairs a spec for an element type with a size. Its key is one of the
			// five keys registered to pwwdef.kixrco above, so only those names get a prebuilt
			// default in yeybmp(pwwcxv, string).
			pwwczp firstSpec = new pwwczp(pwwdep.pvboux, pwwcxt.slibgh);
			defaultsByName.Add(pwweyr.bddbwd("", 58212), CreateDefault(firstSpec, pwweyq.fcnweh(41)));
			pwwczp secondSpec = new pwwczp(pwwdfj.vteeyl, pwwcxt.slibgh);
			defaultsByName.Add(pwweyr.bddbwd("", 60244), CreateDefault(secondSpec, pwweyq.fcnweh(90)));
			pwwczp thirdSpec = new pwwczp(pwwdfj.vteeyi, pwwcxt.slibgh);
			defaultsByName.Add(pwweyr.bddbwd("", 63006), CreateDefault(thirdSpec, pwweyq.fcnweh(38)));
			pwwczp fourthSpec = new pwwczp(pwwdfj.vteeyj, pwwcxt.slibgh);
			defaultsByName.Add(pwweyr.bddbwd("", 63248), CreateDefault(fourthSpec, pwweyq.fcnweh(101)));
			pwwczp fifthSpec = new pwwczp(pwwdfj.vteeyk, pwwcxt.slibgh);
			defaultsByName.Add(pwweyr.bddbwd("", 62115), CreateDefault(fifthSpec, pwweyq.fcnweh(64)));
		}

		/// <summary>
		/// Checks ten known types in order, where the first match wins and returns a fixed name;
		/// any other type falls back to its own gtjhlp. The five element types used by the defaults
		/// are among the ten.
		/// </summary>
		private static string GetTypeName(pwwcxv type)
		{
			if (pwwdef.kixrdn.Equals(type))
			{
				return pwweyr.bddbwd("", 62216);
			}
			if (pwwdep.pvboux.Equals(type))
			{
				return pwweyr.bddbwd("", 60963);
			}
			if (pwwdfj.vteeyl.Equals(type))
			{
				return pwweyr.bddbwd("", 60647);
			}
			if (pwwdfj.vteeyi.Equals(type))
			{
				return pwweyr.bddbwd("", 59467);
			}
			if (pwwdfj.vteeyj.Equals(type))
			{
				return pwweyr.bddbwd("", 61293);
			}
			if (pwwdfj.vteeyk.Equals(type))
			{
				return pwweyr.bddbwd("", 60973);
			}
			if (pwwddc.hlmgoz.Equals(type))
			{
				return pwweyr.bddbwd("", 63456);
			}
			if (pwwddc.hlmgoy.Equals(type))
			{
				return pwweyr.bddbwd("", 62397);
			}
			if (pwwddc.hlmgpa.Equals(type))
			{
				return pwweyr.bddbwd("", 58074);
			}
			if (pwwdhy.xeoksh.Equals(type))
			{
				return pwweyr.bddbwd("", 58591);
			}
			return type.gtjhlp;
		}

		/// <summary>
		/// A name is composed only when the spec has a parameter that is not defaultParameter. For
		/// a kixrco spec, the name comes from the element type found through its pwwdek parameter,
		/// plus a suffix. For an iuualr spec, it comes from the first element read through
		/// pwwcwf.qwhmxc, plus a different suffix. A null parameter, the default parameter or any
		/// other type falls back to gtjhlp.
		/// </summary>
		internal static string yeybmp(pwwczp spec)
		{
			pwwcvw parameter = spec.ilbmwn;
			if (parameter != null && !defaultParameter.Equals(parameter))
			{
				if (spec.ilbmwl.Equals(pwwdef.kixrco))
				{
					return GetTypeName(pwwdek.fstpyp(parameter).ltnxok.ilbmwl) + pwweyr.bddbwd("", 58085);
				}
				if (spec.ilbmwl.Equals(pwwczn.iuualr))
				{
					return GetTypeName((pwwcxv)pwwcwf.qwhmxc(parameter)[pwweyq.fcnweh(0)]) + pwweyr.bddbwd("", 57911);
				}
			}
			return spec.ilbmwl.gtjhlp;
		}

		/// <summary>
		/// The result holds the element spec, a pwwdef.kixrcm spec that wraps it, the given size
		/// and a second pwwcxs of 1.
		/// </summary>
		private static pwwdek CreateDefault(pwwczp spec, int size)
		{
			return new pwwdek(spec, new pwwczp(pwwdef.kixrcm, spec), new pwwcxs(size), new pwwcxs(pwweyq.fcnweh(1)));
		}

		/// <summary>
		/// A known name returns its registered type. An unknown name yields a new pwwcxv built from
		/// the normalized name, so the result is never null and the table is not changed.
		/// </summary>
		internal static pwwcxv yeybmp(string name)
		{
			name = pwwbgd.tviuef(name);
			if (typesByName.Contains(name))
			{
				return (pwwcxv)typesByName[name];
			}
			return new pwwcxv(name);
		}

		/// <summary>
		/// Parameterized types are tested first and take no parameter whatever the name, so the
		/// name is not even normalized for them. For other types, a name found in defaultsByName
		/// supplies its prebuilt default, and any other name gets defaultParameter.
		/// </summary>
		internal static pwwczp yeybmp(pwwcxv type, string name)
		{
			if (parameterizedTypes.odtyhw(type))
			{
				return new pwwczp(type);
			}
			name = pwwbgd.tviuef(name);
			if (defaultsByName.Contains(name))
			{
				return new pwwczp(type, (pwwcvw)defaultsByName[name]);
			}
			return new pwwczp(type, pwwcxt.slibgh);
		}

		/// <summary>
		/// Lists the typesByName keys wrapped in pwwbib. Every defaultsByName key is also one of
		/// these keys.
		/// </summary>
		internal static IEnumerable yeybmp()
		{
			return new pwwbib(typesByName.Keys);
		}
	}
}
