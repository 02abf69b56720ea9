/*
 * Resolves type names to shared type objects and builds type references from a type plus a name.
 * The static constructor fills three tables once. typesByName maps several names onto one type.
 * unparameterizedTypes holds the types that never take a parameter. referencesByName holds five
 * prebuilt parameters made by CreateReference. The string ccdddb overload looks names up after
 * normalizing them with ctcoag.mgojya, the two-argument overload picks a parameter for a type, and
 * the ctcpts overload turns a reference back into text, using GetAlias for element types.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class ctcpak
	{
		/// <summary>
		/// Same value as the default parameter the two-argument ccdddb uses when no reference
		/// matches, so such references format as their plain type name.
		/// </summary>
		static readonly ctcpqd emptyParameter;

		static readonly IDictionary typesByName;

		static readonly IDictionary referencesByName;

		/// <summary>
		/// Types in this set get a ctcpts with no parameter from the two-argument ccdddb, whatever
		/// name is passed.
		/// </summary>
		static readonly ctcocg unparameterizedTypes;

		static ctcpak()
		{
			emptyParameter = ctcprw.cksqvr;

			typesByName = ctcoag.xer();
			referencesByName = ctcoag.xer();
			unparameterizedTypes = new ctcocf();

			// Distinct names can map to the same type, for example two keys here both yield
			// ctcpyi.hnwctw. IDictionary.Add is specified to throw on a key already present, so
			// every key must stay distinct.
			typesByName.Add(ctcrsw.rxbajm("", 59840), ctcpyi.hnwctw);
			typesByName.Add(ctcrsw.rxbajm("", 62163), ctcpyi.hnwctx);
			typesByName.Add(ctcrsw.rxbajm("", 60671), ctcpyi.hnwctx);
			typesByName.Add(ctcrsw.rxbajm("", 61122), ctcptq.lgvxzi);
			typesByName.Add(ctcrsw.rxbajm("", 61412), ctcqcb.wompcx);
			typesByName.Add(ctcrsw.rxbajm("", 57413), ctcqcb.wompcx);
			typesByName.Add(ctcrsw.rxbajm("", 63554), ctcpyi.hnwcug);
			typesByName.Add(ctcrsw.rxbajm("", 57525), ctcpyi.hnwcug);
			typesByName.Add(ctcrsw.rxbajm("", 57963), ctcpyi.hnwcud);
			typesByName.Add(ctcrsw.rxbajm("", 61177), ctcpxf.dmekgn);
			typesByName.Add(ctcrsw.rxbajm("", 59194), ctcpxf.dmekgn);
			typesByName.Add(ctcrsw.rxbajm("", 60692), ctcpxf.dmekgo);
			typesByName.Add(ctcrsw.rxbajm("", 58551), ctcpzm.fcwxik);
			typesByName.Add(ctcrsw.rxbajm("", 57705), ctcptq.lgvxza);
			typesByName.Add(ctcrsw.rxbajm("", 63713), ctcptq.lgvxza);
			typesByName.Add(ctcrsw.rxbajm("", 60274), ctcpyi.hnwctu);
			typesByName.Add(ctcrsw.rxbajm("", 60478), ctcpyi.hnwctu);
			typesByName.Add(ctcrsw.rxbajm("", 62873), ctcpyi.hnwctw);
			typesByName.Add(ctcrsw.rxbajm("", 62451), ctcpyi.hnwcuf);
			typesByName.Add(ctcrsw.rxbajm("", 61961), ctcpyi.hnwcuf);
			typesByName.Add(ctcrsw.rxbajm("", 57633), ctcpyi.hnwcuc);
			typesByName.Add(ctcrsw.rxbajm("", 62565), ctcpyi.hnwcud);
			typesByName.Add(ctcrsw.rxbajm("", 60009), ctcpyi.hnwcue);
			typesByName.Add(ctcrsw.rxbajm("", 59784), ctcpyi.hnwcue);
			typesByName.Add(ctcrsw.rxbajm("", 58947), ctcpyi.hnwcuc);
			typesByName.Add(ctcrsw.rxbajm("", 59048), ctcpxf.dmekgm);
			typesByName.Add(ctcrsw.rxbajm("", 58047), ctcpxf.dmekgm);
			typesByName.Add(ctcrsw.rxbajm("", 58248), ctcpxf.dmekgo);
			typesByName.Add(ctcrsw.rxbajm("", 60005), ctcptq.lgvyao);
			typesByName.Add(ctcrsw.rxbajm("", 61157), ctcptq.lgvyao);
			typesByName.Add(ctcrsw.rxbajm("", 63579), ctcpyi.hnwcuc);
			typesByName.Add(ctcrsw.rxbajm("", 58809), ctcpyi.hnwcuc);
			typesByName.Add(ctcrsw.rxbajm("", 59164), ctcpyi.hnwcuc);
			typesByName.Add(ctcrsw.rxbajm("", 57508), ctcpzm.fcwxih);
			typesByName.Add(ctcrsw.rxbajm("", 61096), ctcpzm.fcwxii);
			typesByName.Add(ctcrsw.rxbajm("", 58290), ctcpzm.fcwxij);
			typesByName.Add(ctcrsw.rxbajm("", 60971), ctcqcb.wompcy);
			typesByName.Add(ctcrsw.rxbajm("", 60066), ctcqcb.wompcy);
			typesByName.Add(ctcrsw.rxbajm("", 62297), ctcqcb.wompcy);
			typesByName.Add(ctcrsw.rxbajm("", 63611), ctcptq.lgvxzf);
			typesByName.Add(ctcrsw.rxbajm("", 58333), ctcptq.lgvxzg);
			typesByName.Add(ctcrsw.rxbajm("", 60108), ctcptq.lgvxzh);

			unparameterizedTypes.sdjjui(ctcptq.lgvxza);
			unparameterizedTypes.sdjjui(ctcptq.lgvxzf);
			unparameterizedTypes.sdjjui(ctcptq.lgvxzg);
			unparameterizedTypes.sdjjui(ctcptq.lgvxzh);
			unparameterizedTypes.sdjjui(ctcptq.lgvxzi);
			unparameterizedTypes.sdjjui(ctcptq.lgvyao);
			unparameterizedTypes.sdjjui(ctcpzm.fcwxih);
			unparameterizedTypes.sdjjui(ctcpzm.fcwxii);
			unparameterizedTypes.sdjjui(ctcpzm.fcwxij);
			unparameterizedTypes.sdjjui(ctcpzm.fcwxik);
			unparameterizedTypes.sdjjui(ctcqcb.wompcx);
			unparameterizedTypes.sdjjui(ctcqcb.wompcy);

			// The five names keyed here are built by the same ctcrsw.rxbajm calls as five
			// typesByName keys that map to ctcpyi.hnwcuc. Each target type is one that GetAlias
			// has its own case for.
			ctcpts first = new ctcpts(ctcpys.ckxbgf, (ctcppz)ctcprw.cksqvr);
			referencesByName.Add(ctcrsw.rxbajm("", 57633), CreateReference(first, ctcrst.rxbajm(41)));
			ctcpts second = new ctcpts(ctcpzm.fcwxgx, (ctcppz)ctcprw.cksqvr);
			referencesByName.Add(ctcrsw.rxbajm("", 63579), CreateReference(second, ctcrst.rxbajm(90)));
			ctcpts third = new ctcpts(ctcpzm.fcwxgu, (ctcppz)ctcprw.cksqvr);
			referencesByName.Add(ctcrsw.rxbajm("", 58809), CreateReference(third, ctcrst.rxbajm(38)));
			ctcpts fourth = new ctcpts(ctcpzm.fcwxgv, (ctcppz)ctcprw.cksqvr);
			referencesByName.Add(ctcrsw.rxbajm("", 59164), CreateReference(fourth, ctcrst.rxbajm(101)));
			ctcpts fifth = new ctcpts(ctcpzm.fcwxgw, (ctcppz)ctcprw.cksqvr);
			referencesByName.Add(ctcrsw.rxbajm("", 58947), CreateReference(fifth, ctcrst.rxbajm(64)));
		}

		/// <summary>
		/// Checks ten specific types in turn and returns a fixed string for the first match; any
		/// other type falls back to its tqnyhi member.
		/// </summary>
		static string GetAlias(ctcpry type)
		{
			if (ctcpyi.hnwcvb.Equals(type))
			{
				return ctcrsw.rxbajm("", 57622);
			}
			if (ctcpys.ckxbgf.Equals(type))
			{
				return ctcrsw.rxbajm("", 58735);
			}
			if (ctcpzm.fcwxgx.Equals(type))
			{
				return ctcrsw.rxbajm("", 57763);
			}
			if (ctcpzm.fcwxgu.Equals(type))
			{
				return ctcrsw.rxbajm("", 59996);
			}
			if (ctcpzm.fcwxgv.Equals(type))
			{
				return ctcrsw.rxbajm("", 57732);
			}
			if (ctcpzm.fcwxgw.Equals(type))
			{
				return ctcrsw.rxbajm("", 59337);
			}
			if (ctcpxf.dmekgj.Equals(type))
			{
				return ctcrsw.rxbajm("", 60116);
			}
			if (ctcpxf.dmekgi.Equals(type))
			{
				return ctcrsw.rxbajm("", 58517);
			}
			if (ctcpxf.dmekgk.Equals(type))
			{
				return ctcrsw.rxbajm("", 59141);
			}
			if (ctcqcb.wompcr.Equals(type))
			{
				return ctcrsw.rxbajm("", 60954);
			}
			return type.tqnyhi;
		}

		internal static string ccdddb(ctcpts reference)
		{
			ctcppz bfpvif = reference.bfpvif;
			// A null parameter or the shared empty one skips both special cases and yields the
			// plain type name.
			if (bfpvif != null && !emptyParameter.Equals((object)bfpvif))
			{
				if (reference.bfpvid.Equals((object)ctcpyi.hnwcuc))
				{
					// For ctcpyi.hnwcuc the parameter is read as a ctcpyn, and the alias of its
					// rmlaak member's type is joined with a suffix.
					return string.Concat(GetAlias(ctcpyn.xpggqh(bfpvif).rmlaak.bfpvid), ctcrsw.rxbajm("", 61687));
				}
				if (reference.bfpvid.Equals((object)ctcptq.lgvxze))
				{
					// For ctcptq.lgvxze the parameter is read through ctcpqi.rhttew, and the
					// element at index ctcrst.rxbajm(0) is cast to ctcpry and aliased before a
					// suffix is appended.
					return string.Concat(GetAlias((ctcpry)ctcpqi.rhttew((object)bfpvif)[ctcrst.rxbajm(0)]), ctcrsw.rxbajm("", 61270));
				}
			}
			return reference.bfpvid.tqnyhi;
		}

		static ctcpyn CreateReference(ctcpts target, int a)
		{
			// Wraps the target in a ctcpyn together with a second ctcpts of type ctcpyi.hnwcua
			// whose parameter is the target itself, plus two ctcprv values built from a and from
			// ctcrst.rxbajm(1).
			return new ctcpyn(target, new ctcpts(ctcpyi.hnwcua, (ctcppz)(object)target), new ctcprv(a), new ctcprv(ctcrst.rxbajm(1)));
		}

		internal static ctcpry ccdddb(string name)
		{
			// Lookup uses the normalized name, and an unknown name produces a new ctcpry on every
			// call rather than a stored one.
			string text = ctcoag.mgojya(name);
			name = text;
			if (typesByName.Contains((object)name))
			{
				return (ctcpry)typesByName[(object)name];
			}
			return new ctcpry(name);
		}

		internal static ctcpts ccdddb(ctcpry type, string name)
		{
			// This check comes before the name lookup, so for these types the name is neither
			// normalized nor consulted.
			if (unparameterizedTypes.sdjjul(type))
			{
				return new ctcpts(type);
			}
			name = ctcoag.mgojya(name);
			if (referencesByName.Contains((object)name))
			{
				return new ctcpts(type, (ctcppz)referencesByName[(object)name]);
			}
			// No matching reference leaves the empty parameter, the same value held in
			// emptyParameter.
			return new ctcpts(type, (ctcppz)ctcprw.cksqvr);
		}

		internal static IEnumerable ccdddb()
		{
			// Exposes the registered names of typesByName, not their types, through a ctcoce
			// wrapper.
			return new ctcoce(typesByName.Keys);
		}

	}
}
