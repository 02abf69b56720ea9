/*
 * Looks up a license key in a block list that is stored as an embedded resource. The resource
 * bytes are read as text, deserialised into yoxohj entries and searched for an entry whose xcouef
 * equals the sanitised key. A match only counts if that entry's qibvhf accepts the product's
 * ypnxma, and in that case its drsqko goes into the returned message. rdholf serialises a list
 * back into the same JSON shape.
 */
using System;
using System.Collections.Generic;
using System.IO;
using IronSoftware.Licenses.Properties;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
	internal static class yoxogb
	{
		public static bool rdhold(string licenseKey, yoxnwt product, out string message)
		{
			message = null;
			// A blank key returns before the resource is read or parsed, leaving message null.
			if (string.IsNullOrWhiteSpace(licenseKey))
			{
				return yoxokp.ivmygz(1) != 0;
			}
			string sanitizedLicenseKey = yoxogv.bshtfi(licenseKey ?? "");
			string json = ReadBlockList();
			List<yoxohj> list = rdhole(json);
			// Find returns the first match, so a later duplicate entry for the same key is
			// ignored, and it returns null when nothing matches.
			yoxohj entry = list.Find((yoxohj item) => item.xcouef == sanitizedLicenseKey);
			if (entry != null && entry.qibvhf(product.ypnxma))
			{
				message = yoxogn.rpjgnf(product, entry.drsqko);
				return yoxokp.ivmygz(0) != 0;
			}
			return yoxokp.ivmygz(1) != 0;
		}

		public static List<yoxohj> rdhole(string json)
		{
			try
			{
				// The JSON literal "null" deserialises to null, so the fallback keeps callers from
				// ever receiving a null list.
				return JsonConvert.DeserializeObject<List<yoxohj>>(json) ?? new List<yoxohj>();
			}
			catch (Exception ex)
			{
				// Malformed JSON is logged and treated as an empty block list, so no key matches
				// rather than the check throwing.
				IronSoftware.Logger.Log(yoxoko.ivmygw(158347) + ex.Message + yoxoko.ivmygw(158323), (ConsoleColor)yoxokp.ivmygz(8));
				return new List<yoxohj>();
			}
		}

		public static string rdholf(List<yoxohj> entries)
		{
			return JsonConvert.SerializeObject(entries, Formatting.None);
		}

		private static string ReadBlockList()
		{
			byte[] blockList = Resources.BlockList;
			using MemoryStream stream = new MemoryStream(blockList);
			using StreamReader streamReader = new StreamReader(stream);
			// StreamReader defaults to UTF-8 but honours a byte-order mark if the resource has
			// one.
			return streamReader.ReadToEnd();
		}
	}
}
