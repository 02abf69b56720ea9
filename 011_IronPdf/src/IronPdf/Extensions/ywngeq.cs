/*
 * Turns an algorithm name into a ywngod: the name is normalized, looked up in a shared static
 * table, and wrapped with a parameter unless its value is in noParameterOids. Every call reads the
 * same read-only static tables.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class ywngeq
	{
		public ywngod xxnlld(string algorithmName)
		{
			return ywngeq.FindIdentifier(algorithmName);
		}

		private static ywngod FindIdentifier(string algorithmName)
		{
			// Every name-keyed table is read with this normalized form, and the error message
			// reports it too.
			string normalizedName = ywneus.opeatz(algorithmName);
			ywngmj algorithmOid = (ywngmj)ywngeq.algorithmOids[normalizedName];
			// A null lookup result raises ArgumentException, so no ywngod is built without a
			// ywngmj value.
			if (algorithmOid == null)
			{
				throw new ArgumentException(ywnjqk.llstbl("Ï bÙ", 60555) + normalizedName);
			}
			// A per-name entry from algorithmParameters is used when present; otherwise
			// ywngmh.aqgshg is the default parameter.
			ywngod signatureId = ywngeq.noParameterOids.vqiybp(algorithmOid) ? new ywngod(algorithmOid) : new ywngod(algorithmOid, ywngeq.algorithmParameters.Contains(normalizedName) ? ((ywngkk)ywngeq.algorithmParameters[normalizedName]) : ywngmh.aqgshg);
			if (ywngeq.encryptionKeyOids.vqiybp(algorithmOid))
			{
				new ywngod(ywngst.jlksgq, ywngmh.aqgshg);
			}
			if (signatureId.fioyqw.Equals(ywngst.jlksgz))
			{
				_ = ((ywngsy)signatureId.fioyqy).mffyvw;
			}
			else
			{
				new ywngod((ywngmj)ywngeq.digestOids[algorithmOid], ywngmh.aqgshg);
			}
			return signatureId;
		}

		private static ywngsy CreatePssParameters(ywngod digestId, int saltLength)
		{
			// The digest identifier is also the parameter of the second ywngod, so it appears
			// twice in the result.
			return new ywngsy(digestId, new ywngod(ywngst.jlksgx, (ywngkk)digestId), new ywngmg(saltLength), new ywngmg(ywnjqh.llstbb(1)));
		}

		private static readonly IDictionary algorithmOids;

		private static readonly ywnewr noParameterOids;

		private static readonly IDictionary algorithmParameters;

		private static readonly ywnewr encryptionKeyOids;

		/// <summary>
		/// Keyed by ywngmj value rather than by name.
		/// </summary>
		private static readonly IDictionary digestOids;

		private static readonly IDictionary unusedOids;

		private static readonly ywngmj encryptionOid;

		private static readonly ywngmj firstSignatureOid;

		private static readonly ywngmj secondSignatureOid;

		private static readonly ywngmj pssOid;

		private static readonly ywngmj thirdSignatureOid;

		private static readonly ywngmj fourthSignatureOid;

		private static readonly ywngmj fifthSignatureOid;

		private static readonly ywngmj sixthSignatureOid;
	}
}
