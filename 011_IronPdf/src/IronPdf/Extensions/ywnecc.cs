/*
 * Supplies a subclass of ywndwq whose ulsnqq property returns one fixed string, decoded through
 * ywnenj.jkpsbk on every get.
 */
using System.Management;
using System.Net.Http;
using System.Numerics;
using System.Security;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Web;
using System.Xml.Linq;
using Microsoft.Win32;
using IronPdf;
namespace IronPdf.Extensions
{
	internal sealed class ywnecc : ywndwq
	{
		public override string ulsnqq
		{
			get
			{
				return ywnenj.jkpsbk(ywnjqk.llstbl("", 63016), ywnjqh.llstbb(1244));
			}
		}
	}
}
