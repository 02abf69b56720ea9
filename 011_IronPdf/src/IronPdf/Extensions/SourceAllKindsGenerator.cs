/*
 * Three kblijk subclasses serialize parts of a document into a Stream. kblimf writes a fixed
 * catalog body between the base's jxqbiu, jxqbit and jxqbir byte arrays, then passes the stream to
 * jxqbiv.vwfbvf. kblimg writes one key chosen by its numeric type, then its value either as text
 * or as a reformatted date. kblimh collects kblimg entries through lucmey and holds prebuilt xref
 * header and trailer byte templates.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal class kblimf : kblijk
	{
		/// <summary>
		/// Built once per type from the literal through kbljmn.uemyro and kbligr.yix, so every
		/// kblimf instance writes identical catalog bytes.
		/// </summary>
		private static readonly byte[] catalogBody = kbligr.yix(kbljmn.uemyro("0 obj\r\n<<\r\n/Type /Catalog\r\n/Pages 2 0 R \r\n>>\r\nendobj\r\n\r\n", 58531));

		public kblimf(kblimc owner)
			: base(owner)
		{
		}

		/// <summary>
		/// The order of writes is fixed: jxqbiu, the catalog body, jxqbit, the bytes of
		/// kbligp.mquyjb, jxqbir, and finally whatever jxqbiv.vwfbvf appends.
		/// </summary>
		public override void ywdgql(Stream output)
		{
			output.Write(kblijk.jxqbiu, 0, kblijk.jxqbiu.Length);
			output.Write(catalogBody, 0, catalogBody.Length);
			output.Write(kblijk.jxqbit, 0, kblijk.jxqbit.Length);
			byte[] entryBytes = kbligr.yix(kbligp.mquyjb);
			output.Write(entryBytes, 0, entryBytes.Length);
			output.Write(kblijk.jxqbir, 0, kblijk.jxqbir.Length);
			jxqbiv.vwfbvf(output);
		}
	}
	internal class kblimg : kblijk
	{
		private static readonly byte[] creationDateKey;

		private static readonly byte[] modDateKey;

		private static readonly byte[] titleKey;

		private static readonly byte[] subjectKey;

		private static readonly byte[] authorKey;

		private static readonly byte[] keywordsKey;

		private readonly string value = string.Empty;

		/// <summary>
		/// The defaults of -1 and an empty string never survive, because the only constructor
		/// overwrites both from entry.vpgowh and entry.soatuz.
		/// </summary>
		private readonly int fieldType = -1;

		public kblimg(kblimc owner, kbliht entry)
			: base(owner)
		{
			fieldType = entry.vpgowh;
			value = entry.soatuz;
		}

		/// <summary>
		/// Any text that DateTime.Parse rejects, null included, yields the current local time
		/// instead of an exception, so a malformed date still produces output.
		/// </summary>
		private string FormatPdfDate(string text)
		{
			DateTime result;
			try
			{
				result = DateTime.Parse(text);
			}
			catch
			{
				result = DateTime.Now;
			}
			return result.ToString(kbljmn.uemyro("D:yyyyMMddHHmmss+", 60726));
		}

		public override void ywdgql(Stream output)
		{
			output.Write(kblijk.jxqbiu, 0, kblijk.jxqbiu.Length);
			// The offset from kbljmm.ohbdnm(1) picks the key: 0 keywords, 1 author, 2 title, 4
			// subject, 5 mod date; offset 3 and every other value fall to the creation-date key.
			switch (fieldType - kbljmm.ohbdnm(1))
			{
			case 0:
				output.Write(keywordsKey, 0, keywordsKey.Length);
				break;
			case 1:
				output.Write(authorKey, 0, authorKey.Length);
				break;
			case 2:
				output.Write(titleKey, 0, titleKey.Length);
				break;
			case 4:
				output.Write(subjectKey, 0, subjectKey.Length);
				break;
			case 5:
				output.Write(modDateKey, 0, modDateKey.Length);
				break;
			default:
				output.Write(creationDateKey, 0, creationDateKey.Length);
				break;
			}
			output.Write(kblijk.jxqbit, 0, kblijk.jxqbit.Length);
			// Date formatting depends on a separate comparison with kbljmm.ohbdnm(34), not on the
			// key switch, so the key and the form of the value are chosen independently.
			if (fieldType != kbljmm.ohbdnm(34))
			{
				jxqbiv.vwfbvf(output, value, false, false);
			}
			else
			{
				byte[] dateBytes = kbligr.yix(FormatPdfDate(value));
				output.Write(dateBytes, 0, dateBytes.Length);
			}
			output.Write(kblijk.jxqbir, 0, kblijk.jxqbir.Length);
		}

		/// <summary>
		/// Runs once before the type is first used and fills the six key arrays that ywdgql selects
		/// from.
		/// </summary>
		static kblimg()
		{
			creationDateKey = kbligr.yix(kbljmn.uemyro("0 obj\r\n<<\r\n/CreationDate (\u000c\u100e瞗岔㥘𒋚努ˤ\u2e9c慟穠徚⁝獥敶崠䩢앤⛦滨椪说ᡬ♮׳칰ݲჴ獶♸ḺڽΔ᧢偘⚩≪⠬㯊尰࿱⠳ܳఴໝ朻Ⓗ櫿쓀ܬؿ腄簄ඇඉ敋㻍廏⥑缒➔竖捘⯙磜瑞䙠⃢瑤抦獨彜灬洮εϖﶰĲļࡾী がొ\r\n岀梥≋琅㹇⍉瑋Ꭴԭ₰☲⍴┶☸♺⛼≾┵߀蜂約鼆憈◊␻⎍␏┑▓◕缗╙◛⯝◟◡⋣┥", 61556));
			modDateKey = kbligr.yix(kbljmn.uemyro("/ModDate (\u000c\u100e瞗岔㥘𒋚努ˤ\u2e9c慟穠徚⁝獥敶崠䩢앤⛦滨椪说ᡬ♮׳칰ݲჴ獶♸ḺڽΔ᧢偘⚩≪⠬㯊尰࿱⠳ܳఴໝ朻Ⓗ櫿쓀ܬؿ腄簄ඇඉ敋㻍廏⥑缒➔竖捘⯙磜瑞䙠⃢瑤抦獨彜灬洮εϖﶰĲļࡾী がొ\r\n岀梥≋琅㹇⍉瑋Ꭴԭ₰☲⍴┶☸♺⛼≾┵߀蜂約鼆憈◊␻⎍␏┑▓◕缗╙◛⯝◟◡⋣┥", 59357));
			titleKey = kbligr.yix(kbljmn.uemyro("/Title (\u000c\u1628ﭲ湌屹驙⅖", 58840));
			subjectKey = kbligr.yix(kbljmn.uemyro("/Subject (\u000c\u16d0琦㷑溒谷ᔊᏐߑ朖蠾ඊ", 59795));
			authorKey = kbligr.yix(kbljmn.uemyro("/Author (\u000c\u1640_⎍腏杗鑑", 59746));
			keywordsKey = kbligr.yix(kbljmn.uemyro("/Keywords (\u000c\u162a产⮗㾘翼㫜叞䅠\u2034㉢昤㨦⥨晪佬㱮翰㗲阴䧶捸᥺⡼獾\u1c80簂㉄⎆匈◊␌⏎␐⋒", 57927));
		}
	}
	internal class kblimh : kblijk
	{
		private readonly ArrayList entries;

		private static readonly byte[] xrefHeader = kbligr.yix(kbljmn.uemyro("xref\r\n0 {0}\r\n0000000001 65535 f \r\n", 61287));

		private static readonly byte[] trailerTemplate = kbligr.yix(kbljmn.uemyro("{0} 0 obj\r\ntrailer\r\n<<\r\n/Size {0}\r\n/ID [ <4B054ABD98187C76EA995FDEDE00600A> <4B054ABD98187C76EA995FDEDE00600A> ]\r\n/Root 1 0 R \r\n/Info {1} 0 R\r\n>>\r\n", 63508));

		public kblimh(kblimc owner)
			: base(owner)
		{
			entries = new ArrayList();
		}

		/// <summary>
		/// Appends in call order with no null or duplicate check.
		/// </summary>
		public void lucmey(kblimg entry)
		{
			entries.Add(entry);
		}
	}
}
