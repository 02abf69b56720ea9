/*
 * Builds a Regex from translated pattern text: rcgdrl escapes every character with Regex.Escape,
 * swaps two escaped sequences for other regex text, and wraps the result in fixed prefix and
 * suffix strings; both constructors compile only this rewritten text.
 */
using System;
using System.Management;
using System.Net.Http;
using System.Numerics;
using System.Security;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.Linq;
using Microsoft.Win32;
using IronPdf;
namespace IronPdf.Extensions
{
	internal sealed class ywneca : Regex
	{
		public static string rcgdrl(string pattern)
		{
			return ywnenj.jkpsbk(ywnjqk.llstbl("", 57718), ywnjqh.llstbb(1238)) + Regex.Escape(pattern).Replace(ywnenj.jkpsbk(ywnjqk.llstbl("", 59227), ywnjqh.llstbb(1239)), ywnenj.jkpsbk(ywnjqk.llstbl("", 60359), ywnjqh.llstbb(1240))).Replace(ywnenj.jkpsbk(ywnjqk.llstbl("", 59850), ywnjqh.llstbb(1241)), ywnenj.jkpsbk(ywnjqk.llstbl("", 63491), ywnjqh.llstbb(667))) + ywnenj.jkpsbk(ywnjqk.llstbl("", 63540), ywnjqh.llstbb(1242));
		}

		public static bool rcgdrm(string value)
		{
			// IndexOfAny gives -1 when value holds none of the listed characters, making the flag
			// 1; that flag is then compared with llstbb(0).
			return (value.IndexOfAny(ywnenj.jkpsbk(ywnjqk.llstbl("", 60017), ywnjqh.llstbb(1243)).ToCharArray()) == -1 ? 1 : 0) == ywnjqh.llstbb(0);
		}

		public ywneca(string pattern) : base(rcgdrl(pattern))
		{
		}

		public ywneca(string pattern, RegexOptions options) : base(rcgdrl(pattern), options)
		{
		}
	}
}
