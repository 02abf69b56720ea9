/*
 * Holds one saved online license-validation response in a store supplied by the wtagpn base. The
 * constructor fills the fields and last of all stamps a hash of them computed by pbxnxd. xjfpnx
 * accepts the record only when the required fields are present, the hash still matches and
 * Response is one of the two known values. xjfpny reports expiry, giving valid and invalid
 * responses separate lifetimes counted from xjfpnr.
 */
using System;
using Newtonsoft.Json;

#pragma warning disable 
namespace Iron.Pdf.Extensions
{
	[wtagpo("OnlineValidation")]
	[wtagpp(true)]
	internal class OnlineValidationRecord : wtagpn<OnlineValidationRecord>
	{
		#region Statics
		/// <summary>
		/// The constructor always stores one of these two values in Response.
		/// </summary>
		public static readonly string ValidResponse = wtagqe.oivqyb(177875);
		public static readonly string InvalidResponse = wtagqe.oivqyb(177870);
		private static readonly int InvalidResponseLifetimeSeconds = wtagqf.oivqye(1307);
		private static readonly int ValidResponseLifetimeSeconds = wtagqf.oivqye(1308);
		#endregion

		#region Properties
		[JsonProperty("Response")]
		public string Response { get; set; }
		[JsonProperty("MachineId")]
		public string MachineId { get; set; }
		[JsonProperty("ProjectId")]
		public string ProjectId { get; set; }
		[JsonProperty("Location")]
		public string Location { get; set; }
		[JsonProperty("NumberOfConnectionsFailed")]
		public int? FailedConnections { get; set; }
		#endregion

		#region Property Overrides
		[JsonIgnore]
		public override bool xjfpnx
		{
			get
			{
				if (!string.IsNullOrEmpty(xjfpno))
				{
					if (!string.IsNullOrEmpty(Response))
					{
						if (!string.IsNullOrEmpty(xjfpnp))
						{
							if (xjfpnq.HasValue)
							{
								if (!string.IsNullOrEmpty(xjfpns))
								{
									// The hash is recomputed from current values, so changing
									// MachineId, ProjectId, Location or any other hashed field
									// after construction invalidates the record unless xjfpns is
									// refreshed.
									if (xjfpns == this.pbxnxd())
									{
										// Any other Response value makes the record invalid.
										if (this.Response != ValidResponse)
											return this.Response == InvalidResponse;
										return true;
									}
								}
							}
						}
					}
				}

				return false;
			}
		}

		[JsonIgnore]
		public override bool xjfpny
		{
			get
			{
				// A record with no xjfpnr is treated as expired.
				DateTime? tempDateTime = xjfpnr;
				if (tempDateTime != null)
				{
					if (this.Response != null)
					{
						// An unknown non-null Response is expired at once. A null Response falls
						// through to the invalid-response lifetime.
						if (this.Response != InvalidResponse)
						{
							if (this.Response == ValidResponse)
							{
								tempDateTime = xjfpnr?.AddSeconds(ValidResponseLifetimeSeconds);
								var now69 = DateTime.UtcNow;
								if (tempDateTime == null)
									return false;
								// For example, with a lifetime of 60 seconds, a response stamped
								// 100 seconds ago is expired.
								return tempDateTime < now69;
							}
							else
							{
								return true;
							}
						}

					}
					tempDateTime = xjfpnr?.AddSeconds(InvalidResponseLifetimeSeconds);
					var now = DateTime.UtcNow;
					if (tempDateTime == null)
						return false;

					return tempDateTime < now;
				}

				return true;
			}
		}
		#endregion

		#region Constructors
		public OnlineValidationRecord()
		{
		}
		public OnlineValidationRecord(string processName, bool isValid, string key, DateTime serverResponseCreatedDate, int? NumberOfConnectionsFailed = null)
		{
			xjfpno = processName;
			this.Response = isValid == true ? ValidResponse : InvalidResponse;
			xjfpnp = key;
			xjfpnq = serverResponseCreatedDate;
			// Computed after the fields it covers are set. FailedConnections is not part of the
			// hash.
			xjfpns = pbxnxd();

			if (NumberOfConnectionsFailed.HasValue)
				FailedConnections = NumberOfConnectionsFailed;
		}
		#endregion
		#region Public Methods
		public override string pbxnxd()
		{
			var toHash = string.Format(wtagqe.oivqyb(177855),
			xjfpno,
			MachineId,
			ProjectId,
			Location,
			Response,
			xjfpnp,
			xjfpnq,
			xjfpnr
			);

			return wtagoi.qoecfg(toHash);
		}
		#endregion
	}
}
