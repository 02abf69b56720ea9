/*
 * Holds one online validation result for a license key as a JSON-serializable record: the server
 * response, machine, project and location context, and a failed-connection count. Key, product and
 * timestamps live in the base xyqohz<xyqogg>. qrtbsu checks that the record is complete and
 * untampered by comparing the stored qrtbsp with a fresh sfmewx hash. qrtbsv decides expiry from
 * qrtbso plus a lifetime that depends on whether the response was the valid or the invalid marker.
 */
using System;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
	[xyqoia("OnlineValidation")]
	[xyqoib(true)]
	internal class xyqogg : xyqohz<xyqogg>
	{
		private string response;

		private string machineId;

		private string projectId;

		private string location;

		private int? failedConnectionCount;

		[JsonProperty("Response")]
		public string jegpbq
		{
			get
			{
				return response;
			}
			set
			{
				response = value;
			}
		}

		[JsonProperty("MachineId")]
		public string jegpbr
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

		[JsonProperty("ProjectId")]
		public string jegpbs
		{
			get
			{
				return projectId;
			}
			set
			{
				projectId = value;
			}
		}

		[JsonProperty("Location")]
		public string jegpbt
		{
			get
			{
				return location;
			}
			set
			{
				location = value;
			}
		}

		[JsonProperty("NumberOfConnectionsFailed")]
		public int? jegpbu
		{
			get
			{
				return failedConnectionCount;
			}
			set
			{
				failedConnectionCount = value;
			}
		}

		[JsonIgnore]
		public override bool qrtbsu
		{
			get
			{
				// Every required field must be present and the stored hash must match a
				// recomputation, so changing any hashed field after construction makes the record
				// invalid. The response must also equal one of the two markers.
				if (!string.IsNullOrEmpty(qrtbsl) && !string.IsNullOrEmpty(jegpbq) && !string.IsNullOrEmpty(qrtbsm) && qrtbsn.HasValue && !string.IsNullOrEmpty(qrtbsp) && qrtbsp == sfmewx())
				{
					if (!(jegpbq == jbliph))
					{
						return jegpbq == jblipi;
					}
					return true;
				}
				return false;
			}
		}

		[JsonIgnore]
		public override bool qrtbsv
		{
			get
			{
				// With no qrtbso the record never expires. A null or invalid-marker response uses
				// the invalid lifetime and the valid marker uses the valid lifetime; any other
				// response never expires. The record expires once qrtbso plus that lifetime is
				// earlier than now.
				DateTime? dateTime = qrtbso;
				if (dateTime.HasValue)
				{
					DateTime utcNow;
					if (jegpbq != null && !(jegpbq == jblipi))
					{
						if (!(jegpbq != jbliph))
						{
							DateTime? dateTime2 = qrtbso;
							DateTime? value = ((!dateTime2.HasValue) ? ((DateTime?)null) : new DateTime?(dateTime2.GetValueOrDefault().AddSeconds(validResultLifetimeSeconds)));
							dateTime = value;
							utcNow = DateTime.UtcNow;
							if (!dateTime.HasValue)
							{
								return true;
							}
							return dateTime.GetValueOrDefault() < utcNow;
						}
						return false;
					}
					DateTime? dateTime3 = qrtbso;
					DateTime? value2 = ((!dateTime3.HasValue) ? ((DateTime?)null) : new DateTime?(dateTime3.GetValueOrDefault().AddSeconds(invalidResultLifetimeSeconds)));
					dateTime = value2;
					utcNow = DateTime.UtcNow;
					if (!dateTime.HasValue)
					{
						return true;
					}
					return dateTime.GetValueOrDefault() < utcNow;
				}
				return false;
			}
		}

		public xyqogg()
		{
		}

		public xyqogg(string licenseKey, bool isValid, string productName, DateTime checkedAt, int? failedConnections = null)
		{
			qrtbsl = licenseKey;
			jegpbq = ((!isValid) ? jblipi : jbliph);
			qrtbsm = productName;
			qrtbsn = checkedAt;
			// The hash is computed last, after the hashed fields are set. jegpbr, jegpbs, jegpbt
			// and qrtbso are still unset at this point, so assigning them later breaks qrtbsu
			// unless qrtbsp is recomputed.
			qrtbsp = sfmewx();
			if (failedConnections.HasValue)
			{
				jegpbu = failedConnections;
			}
		}

		/// <summary>
		/// Formats eight fields and hashes the result. jegpbu is not included, so changing the
		/// failed-connection count leaves the hash valid.
		/// </summary>
		public override string sfmewx()
		{
			string arg = string.Format(xyqoiq.lriucs(132486), qrtbsl, jegpbr, jegpbs, jegpbt, jegpbq, qrtbsm, qrtbsn, qrtbso);
			return xyqogu.odcvqj(arg);
		}

		/// <summary>
		/// Both lifetimes are read once, when the type is initialized.
		/// </summary>
		private static readonly int invalidResultLifetimeSeconds = xyqoir.lriucv(1305);

		private static readonly int validResultLifetimeSeconds = xyqoir.lriucv(1306);

		public static readonly string jbliph = xyqoiq.lriucs(132513);

		public static readonly string jblipi = xyqoiq.lriucs(132535);
	}
}
