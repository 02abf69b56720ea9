/*
 * Moves the two string values of a ywnebf between XML and the account object passed to the
 * constructor. yiwazb reads attributes of one named element into yipagw and yipagx. yiwazc writes
 * each value that ulbmuo does not flag back as an attribute, so the writer must already be inside
 * an open start tag.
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
	internal sealed class ywnece : ywnecn, ywnedg
	{
		private readonly ywnebf account;

		public ywnece(ywnebf source) : base(source)
		{
			account = source;
		}

		public void yiwazb(object input)
		{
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
				// Every matching element in the stream is processed, so a later match overwrites
				// values set by an earlier one.
				if (reader.Name != ywnenj.jkpsbk(ywnjqk.llstbl("", 62958), ywnjqh.llstbb(1249)))
				{
					continue;
				}
				for (int index = 0; index < reader.AttributeCount; index++)
				{
					reader.MoveToAttribute(index);
					if (oqkcnq(reader))
					{
						continue;
					}
					string name = reader.Name;
					if (name == null)
					{
						continue;
					}
					if (name == ywnenj.jkpsbk(ywnjqk.llstbl("", 58620), ywnjqh.llstbb(1250)))
					{
						account.yipagw = reader.Value;
					}
					else if (name == ywnenj.jkpsbk(ywnjqk.llstbl("", 62583), ywnjqh.llstbb(1251)))
					{
						// Two different attribute names both set yipagx; when both occur,
						// whichever is read last wins.
						account.yipagx = reader.Value;
					}
					else if (name == ywnenj.jkpsbk(ywnjqk.llstbl("", 57606), ywnjqh.llstbb(1252)))
					{
						account.yipagx = reader.Value;
					}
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
			if (!ywnebz.ulbmuo(account.yipagw))
			{
				writer.WriteAttributeString(ywnenj.jkpsbk(ywnjqk.llstbl("", 58392), ywnjqh.llstbb(1253)), account.yipagw);
			}
			if (!ywnebz.ulbmuo(account.yipagx))
			{
				writer.WriteAttributeString(ywnenj.jkpsbk(ywnjqk.llstbl("", 62774), ywnjqh.llstbb(1254)), account.yipagx);
			}
		}
	}
}
