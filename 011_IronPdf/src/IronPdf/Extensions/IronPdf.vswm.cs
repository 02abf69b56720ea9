/*
 * Keeps a two-way map between names and vswlku identifiers, filled once by Define calls in the
 * static constructor. Names come from vswlnh.clrklj calls and identifiers from vswlmu, both at
 * type initialization. daeoek gets its result by passing the identifier to vswlmt.cjprwh.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class vswlmy
	{
		/// <summary>
		/// The private constructor prevents instances, since every member is static.
		/// </summary>
		private vswlmy()
		{
		}

		/// <summary>
		/// Adds both directions at once; under the IDictionary contract a name or identifier that
		/// is already present makes Add throw, and inside the static constructor that surfaces as
		/// TypeInitializationException on first use of the type.
		/// </summary>
		private static void Define(string name, vswlku oid)
		{
			vswlmy.nameToOid.Add(name, oid);
			vswlmy.oidToName.Add(oid, name);
		}

		static vswlmy()
		{
			// Both maps are created before any Define call, because Define writes to both.
			vswlmy.nameToOid = vswlft.dmpmqd();
			vswlmy.oidToName = vswlft.dmpmqd();
			vswlmy.Define(vswlnh.clrklj(vswqqi.ymnhmw("dxZvXDVmM3ahNVL5ZXA=", 62454), vswqqf.ymnhmm(2049)), vswlmu.jfgudv);
			vswlmy.Define(vswlnh.clrklj(vswqqi.ymnhmw("dxZvXDVmM3ahNVL3ZnJvbHo2aXJ2MHFyeHdvOHRmdSxyaHt2YzE=", 57921), vswqqf.ymnhmm(2464)), vswlmu.jfgudp);
			vswlmy.Define(vswlnh.clrklj(vswqqi.ymnhmw("dxZvXDVmM3ahNVL1bnxrb34sKlyoKFzBiO48jKA=", 59121), vswqqf.ymnhmm(2465)), vswlmu.jfgudo);
			vswlmy.Define(vswlnh.clrklj(vswqqi.ymnhmw("dxZvXDVmM3ahNVL0dnp2dXwvVlznYF7saD8=", 62790), vswqqf.ymnhmm(2466)), vswlmu.jfgudi);
			vswlmy.Define(vswlnh.clrklj(vswqqi.ymnhmw("dxZvXDVmM3ahNVL0anJ0YXQmKE7sIUqwKg==", 63218), vswqqf.ymnhmm(1657)), vswlmu.jfgudq);
			vswlmy.Define(vswlnh.clrklj(vswqqi.ymnhmw("dxZvXDVmM3ahNVLzZnJgdnspdGKpOVWwIUGscnU=", 60934), vswqqf.ymnhmm(2467)), vswlmu.jfguda);
			vswlmy.Define(vswlnh.clrklj(vswqqi.ymnhmw("dxZvXDVmM3ahNVLzbVt3Y053KUWtQUygJXuqIUqwO24=", 58648), vswqqf.ymnhmm(2468)), vswlmu.jfguds);
			vswlmy.Define(vswlnh.clrklj(vswqqi.ymnhmw("dxZvXDVmM3ahNVLheGJ4bA==", 58730), vswqqf.ymnhmm(2469)), vswlmu.jfgudw);
			vswlmy.Define(vswlnh.clrklj(vswqqi.ymnhmw("dxZvXDVmM3ahNVLwY3Rnb3wz", 58446), vswqqf.ymnhmm(2470)), vswlmu.jfgudc);
			vswlmy.Define(vswlnh.clrklj(vswqqi.ymnhmw("dxZvXDVmM3ahNVL3ZnJvbQ==", 58824), vswqqf.ymnhmm(2252)), vswlmu.jfgudu);
		}

		public static vswlmd daeoek(vswlku oid)
		{
			return vswlmt.cjprwh(oid);
		}

		/// <summary>
		/// Assigned only in the static constructor, which runs before any static member is used.
		/// </summary>
		private static readonly IDictionary nameToOid;

		private static readonly IDictionary oidToName;
	}
}
