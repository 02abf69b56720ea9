/*
 * Moves the two string values of a ywnebe between XML and the account object passed to the
 * constructor. yiwazb scans the whole reader, taking lognan from one attribute of one named
 * element and lognao from another element via oqkcnr. yiwazc writes them back, skipping any value
 * that ulbmuo flags.
 */
using System.Management;
using System.Net.Http;
using System.Numerics;
using System.Security;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Web;
using System.Xml;
using System.Xml.Linq;
using Microsoft.Win32;
using IronPdf;
namespace IronPdf.Extensions
{
	internal sealed class ywnecd : ywnecn, ywnedg
	{
		private readonly ywnebe account;

		public ywnecd(ywnebe source) : base(source)
		{
			account = source;
		}

		public void yiwazb(object input)
		{
			// Input that is not an XmlReader is ignored and leaves account unchanged.
			XmlReader reader = input as XmlReader;
			if (reader == null)
			{
				return;
			}
			while (reader.Read())
			{
				if (reader.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				if (reader.Name == ywnenj.jkpsbk(ywnjqk.llstbl("", 62943), ywnjqh.llstbb(676)))
				{
					for (int index = 0; index < reader.AttributeCount; index++)
					{
						reader.MoveToAttribute(index);
						// Attributes that oqkcnq accepts are skipped before their name is checked.
						if (oqkcnq(reader))
						{
							continue;
						}
						string name = reader.Name;
						if (name != null && name == ywnenj.jkpsbk(ywnjqk.llstbl("", 61400), ywnjqh.llstbb(1245)))
						{
							account.lognan = reader.Value;
						}
					}
				}
				else if (reader.Name == ywnenj.jkpsbk(ywnjqk.llstbl("", 58240), ywnjqh.llstbb(1246)))
				{
					account.lognao = oqkcnr(reader);
				}
			}
		}

		public void yiwazc(object output)
		{
			XmlWriter writer = output as XmlWriter;
			if (writer == null)
			{
				return;
			}
			// The attribute must be written before the element, since XmlWriter accepts no
			// attributes once child content has begun.
			if (!ywnebz.ulbmuo(account.lognan))
			{
				writer.WriteAttributeString(ywnenj.jkpsbk(ywnjqk.llstbl("", 58541), ywnjqh.llstbb(1247)), account.lognan);
			}
			if (!ywnebz.ulbmuo(account.lognao))
			{
				writer.WriteElementString(ywnenj.jkpsbk(ywnjqk.llstbl("", 63095), ywnjqh.llstbb(1248)), account.lognao);
			}
		}
	}
}
