/*
 * Translates a value or a name into a jbyyjv by looking it up in one of two static tables that are
 * filled once, when the type is first used. The first cdrfpt overload reads the incoming value's
 * btisbf and swaps it for the mapped target. The one exception is juomvm, which is resolved
 * through jbyyoq from btisbh instead. The string overload does the same lookup in the name table.
 * Both overloads wrap the mapped result with omntps.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class jbyyaj
	{
		/// <summary>
		/// Many-to-one table from source constants to targets. For example, grmlad and grmlab both
		/// map to juomwk, and the four jbyyjt keys yhfmax to yhfmba map to csbkjp to csbkjo.
		/// </summary>
		private static readonly IDictionary valueMappings;

		/// <summary>
		/// Maps strings, built through jbzaiz.upnwfu, to the same kind of targets as valueMappings,
		/// plus csbkjs to csbkjx, which that table never produces.
		/// </summary>
		private static readonly IDictionary nameMappings;

		static jbyyaj()
		{
			// Both tables are built before any entry is added. Under the IDictionary contract, Add
			// rejects a repeated key, so every key below must stay distinct.
			valueMappings = jbywqj.xff();
			nameMappings = jbywqj.xff();
			valueMappings.Add(jbyyov.grmlad, jbyyol.juomwk);
			valueMappings.Add(jbyyov.grmlab, jbyyol.juomwk);
			valueMappings.Add(jbyyov.grmlac, jbyyol.juomwl);
			valueMappings.Add(jbyyov.grmlal, jbyyov.grmlaj);
			valueMappings.Add(jbyyov.grmlak, jbyyov.grmlaj);
			valueMappings.Add(jbyyol.juomvq, jbyypp.csbkjp);
			valueMappings.Add(jbyyol.juomvn, jbyypp.csbkjm);
			valueMappings.Add(jbyyol.juomvo, jbyypp.csbkjn);
			valueMappings.Add(jbyyol.juomvp, jbyypp.csbkjo);
			valueMappings.Add(jbyyol.juomve, jbyyol.juomwj);
			valueMappings.Add(jbyyol.juomvf, jbyyol.juomwk);
			valueMappings.Add(jbyyol.juomvg, jbyyol.juomwl);
			valueMappings.Add(jbyyol.juomvh, jbyyov.grmlaj);
			valueMappings.Add(jbyyjt.yhfmas, jbyyov.grmlaj);
			valueMappings.Add(jbyyjt.yhfmax, jbyypp.csbkjp);
			valueMappings.Add(jbyyjt.yhfmay, jbyypp.csbkjm);
			valueMappings.Add(jbyyjt.yhfmaz, jbyypp.csbkjn);
			valueMappings.Add(jbyyjt.yhfmba, jbyypp.csbkjo);
			valueMappings.Add(jbyyjt.yhfmcg, jbyyov.grmlaj);
			valueMappings.Add(jbyypp.csbkkz, jbyypp.csbkjp);
			valueMappings.Add(jbyypp.csbkla, jbyypp.csbkjm);
			valueMappings.Add(jbyypp.csbklb, jbyypp.csbkjn);
			valueMappings.Add(jbyypp.csbklc, jbyypp.csbkjo);
			valueMappings.Add(jbyyni.mdxfva, jbyyni.mdxfuw);
			valueMappings.Add(jbyyni.mdxfuz, jbyyni.mdxfuv);
			valueMappings.Add(jbyyni.mdxfvb, jbyyni.mdxfux);
			valueMappings.Add(jbyyse.bspfya, jbyyse.bspfxu);
			valueMappings.Add(jbyyse.bspfyb, jbyyse.bspfxu);
			nameMappings.Add(jbzaiz.upnwfu("", 62777), jbyyov.grmlaj);
			nameMappings.Add(jbzaiz.upnwfu("", 62911), jbyypp.csbkjp);
			nameMappings.Add(jbzaiz.upnwfu("", 58108), jbyypp.csbkjm);
			nameMappings.Add(jbzaiz.upnwfu("", 58920), jbyypp.csbkjn);
			nameMappings.Add(jbzaiz.upnwfu("", 57476), jbyypp.csbkjo);
			nameMappings.Add(jbzaiz.upnwfu("", 61089), jbyyov.grmlaj);
			nameMappings.Add(jbzaiz.upnwfu("", 62263), jbyypp.csbkjp);
			nameMappings.Add(jbzaiz.upnwfu("", 60812), jbyypp.csbkjm);
			nameMappings.Add(jbzaiz.upnwfu("", 59199), jbyypp.csbkjn);
			nameMappings.Add(jbzaiz.upnwfu("", 57780), jbyypp.csbkjo);
			nameMappings.Add(jbzaiz.upnwfu("", 60508), jbyypp.csbkjs);
			nameMappings.Add(jbzaiz.upnwfu("", 57876), jbyypp.csbkjt);
			nameMappings.Add(jbzaiz.upnwfu("", 62021), jbyypp.csbkju);
			nameMappings.Add(jbzaiz.upnwfu("", 61618), jbyypp.csbkjv);
			nameMappings.Add(jbzaiz.upnwfu("", 57608), jbyypp.csbkjw);
			nameMappings.Add(jbzaiz.upnwfu("", 57964), jbyypp.csbkjx);
			nameMappings.Add(jbzaiz.upnwfu("", 57945), jbyyse.bspfxu);
			nameMappings.Add(jbzaiz.upnwfu("", 59313), jbyyol.juomwj);
			nameMappings.Add(jbzaiz.upnwfu("", 60521), jbyyol.juomwk);
			nameMappings.Add(jbzaiz.upnwfu("", 58198), jbyyol.juomwl);
			nameMappings.Add(jbzaiz.upnwfu("", 63528), jbyyni.mdxfuw);
			nameMappings.Add(jbzaiz.upnwfu("", 60749), jbyyni.mdxfuv);
			nameMappings.Add(jbzaiz.upnwfu("", 63101), jbyyni.mdxfux);
		}

		/// <summary>
		/// Tracing one case: a value whose btisbf is jbyypp.csbkla returns new jbyyjv(csbkjm,
		/// omntps).
		/// </summary>
		public jbyyjv cdrfpt(jbyyjv value)
		{
			// num is 1 for every btisbf except juomvm, and only that one value skips the table.
			int num = ((!value.btisbf.Equals(jbyyol.juomvm)) ? 1 : 0);
			object obj;
			if (num != 0)
			{
				obj = new jbyyjv((jbyyib)valueMappings[value.btisbf], jbyyhz.omntps);
			}
			else
			{
				// juomvm has no table entry, so the result comes from resolving btisbh and taking
				// qeehwn.
				jbyyoq resolved = jbyyoq.qunahl(value.btisbh);
				obj = resolved.qeehwn;
			}
			return (jbyyjv)obj;
		}

		/// <summary>
		/// The name must match a key exactly as stored, since the lookup uses the dictionary's own
		/// key comparison.
		/// </summary>
		public jbyyjv cdrfpt(string name)
		{
			return new jbyyjv((jbyyib)nameMappings[name], jbyyhz.omntps);
		}
	}
}
