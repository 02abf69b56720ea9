/*
 * Writes a group element holding vswosn properties in the order they were added. It appends an
 * optional password entry, then calls tospbw.hlsdou.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class vswoso : vswopr
	{
		private static readonly byte[] groupKeywordBytes = vswomy.kcgeka(vswqqi.ymnhmw("", 61627));

		private static readonly byte[] passwordKeywordBytes = vswomy.kcgeka(vswqqi.ymnhmw("", 62188));

		private readonly ArrayList properties;

		public vswoso(vswosj document) : base(document)
		{
			properties = new ArrayList();
		}

		/// <summary>
		/// Only vswosn instances are added, so the cast in yakeie holds.
		/// </summary>
		public void xomjtd(vswosn property)
		{
			properties.Add(property);
		}

		public override void yakeie(Stream stream)
		{
			stream.Write(tospbv, vswqqf.ymnhmm(0), tospbv.Length);
			stream.Write(groupKeywordBytes, vswqqf.ymnhmm(0), groupKeywordBytes.Length);
			for (int i = vswqqf.ymnhmm(0); i < properties.Count; i += vswqqf.ymnhmm(1))
			{
				((vswosn)properties[i]).yakeie(stream);
			}
			// The nested element appears only while the tospbw.hlsdop() object reports a stored
			// string. Its bytes come from piddhn.
			if (tospbw.hlsdop().piddhu())
			{
				stream.Write(tospbv, vswqqf.ymnhmm(0), tospbv.Length);
				stream.Write(passwordKeywordBytes, vswqqf.ymnhmm(0), passwordKeywordBytes.Length);
				stream.Write(tospbu, vswqqf.ymnhmm(0), tospbu.Length);
				byte[] hash = tospbw.hlsdop().piddhn();
				stream.Write(hash, vswqqf.ymnhmm(0), hash.Length);
				stream.Write(tospbs, vswqqf.ymnhmm(0), tospbs.Length);
			}
			// Closes the group opened at the start, after any password entry.
			stream.Write(tospbs, vswqqf.ymnhmm(0), tospbs.Length);
			tospbw.hlsdou(stream);
		}
	}
}
