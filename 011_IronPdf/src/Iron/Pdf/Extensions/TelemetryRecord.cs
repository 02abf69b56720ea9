/*
 * Holds a batch of telemetry events with a machine id and product version, stored through the
 * easiiy<TelemetryRecord> base with JSON-named properties. The constructor sets ekiskr and ekisks,
 * then stores in ekisku a hash of all content from wtjndd. qinoat recomputes that hash and
 * compares, so any change to events, ids or base fields after construction makes the check fail.
 * LoadAll reads every saved record through the base, then removes aged files from the telemetry
 * folder.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Iron.Pdf.Extensions
{
	[easiiz("Telemetry")]
	[easija(false)]
	internal class TelemetryRecord : easiiy<TelemetryRecord>
	{
		private List<easiiv> telemetryEvents;

		private string machineId;

		private string productVersion;

		/// <summary>
		/// The key combines the creation time with a random GUID fragment, so records created in
		/// the same instant still get different keys.
		/// </summary>
		private string cacheKey = CreateCacheKey();

		[JsonProperty("TelemetryEvents")]
		public List<easiiv> TelemetryEvents
		{
			get
			{
				return telemetryEvents;
			}
			set
			{
				telemetryEvents = value;
			}
		}

		[JsonProperty("MachineId")]
		public string MachineId
		{
			get
			{
				return machineId;
			}
			set
			{
				machineId = value;
			}
		}

		[JsonProperty("ProductVersion")]
		public string ProductVersion
		{
			get
			{
				return productVersion;
			}
			set
			{
				productVersion = value;
			}
		}

		[JsonIgnore]
		public override bool qinoat
		{
			get
			{
				List<easiiv> list = this.TelemetryEvents;
				// Compares hashes only when the event list passes the count check and a stored
				// hash exists. Otherwise it returns a fixed constant-derived result.
				if (list != null && list.Count > easilm.ncmkjp(1) && this.ekisku != null)
				{
					return this.ekisku == wtjndd();
				}
				return easilm.ncmkjp(1) != 0;
			}
		}

		[JsonIgnore]
		public override string mwcnnv
		{
			get
			{
				return cacheKey;
			}
			// Settable, so a generated key can be replaced after construction.
			set
			{
				cacheKey = value;
			}
		}

		private static string CreateCacheKey()
		{
			DateTime now = DateTime.Now;
			string text = Guid.NewGuid().ToString(easill.ncmkjm(147671)).Substring(easilm.ncmkjp(1), easilm.ncmkjp(69));
			return string.Format(easill.ncmkjm(147669), now, text);
		}

		public override string wtjndd()
		{
			StringBuilder stringBuilder = new StringBuilder();
			if (TelemetryEvents != null)
			{
				foreach (easiiv item in TelemetryEvents)
				{
					stringBuilder.Append(item.xyxhvd);
					stringBuilder.Append(item.xyxhve);
					// Appending Ticks includes the full timestamp precision in the hash input.
					stringBuilder.Append(item.xyxhvg.Ticks);
					if (item.xyxhvf != null)
					{
						// Pairs are sorted by key so the dictionary's enumeration order cannot
						// change the hash. A null value appends nothing.
						foreach (KeyValuePair<string, object> item2 in from x in item.xyxhvf
							orderby x.Key
							select x)
						{
							stringBuilder.Append(item2.Key);
							stringBuilder.Append(item2.Value?.ToString());
						}
					}
				}
			}
			stringBuilder.Append(MachineId);
			stringBuilder.Append(ProductVersion);
			stringBuilder.Append(ekiskq);
			stringBuilder.Append(ekiskr);
			stringBuilder.Append((object)ekisks);
			stringBuilder.Append((object)ekiskt);
			return HashCodes.Hash(stringBuilder.ToString());
		}

		public TelemetryRecord()
		{
		}

		public TelemetryRecord(List<easiiv> telemetryEvents, string machineId, string productVersion)
		{
			TelemetryEvents = telemetryEvents;
			MachineId = machineId;
			ProductVersion = productVersion;
			ekiskr = easill.ncmkjm(147579);
			// ekisks is set a number of days from now, taken from easilm.ncmkjs(27).
			ekisks = DateTime.UtcNow.AddDays(easilm.ncmkjs(27));
			// Must come last: the hash has to see every field assigned above.
			ekisku = wtjndd();
		}

		public static List<TelemetryRecord> LoadAll()
		{
			// Loading happens before deletion, so records in files about to be removed are still
			// returned.
			List<TelemetryRecord> list = easiiy<TelemetryRecord>.mebpgs();
			DeleteOldFiles();
			return list;
		}

		private static void DeleteOldFiles()
		{
			try
			{
				string dirPath = easihu.hmxyxl(easill.ncmkjm(147523));
				if (Directory.Exists(dirPath))
				{
					List<string> list = Directory.GetFiles(dirPath).Where((string f) => f.EndsWith(easill.ncmkjm(147525))).ToList();
					foreach (string item in list)
					{
						// Each file is checked and deleted on its own, and a failure on one file
						// is swallowed so the sweep continues. A failure of the whole sweep is
						// swallowed as well.
						try
						{
							FileInfo fileInfo = new FileInfo(item);
							if (fileInfo.CreationTime < DateTime.UtcNow.AddDays(easilm.ncmkjs(28)))
							{
								File.Delete(item);
							}
						}
						catch
						{
						}
					}
				}
			}
			catch
			{
			}
		}
	}
}
