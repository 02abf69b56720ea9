/*
 * Holds the result of an online license validation as a cached record, serialised with
 * Newtonsoft.Json under the cache name "OnlineValidation". The constructor fills the request
 * fields and stamps ResponseHash from GetComparisonHash, so the hash covers the values set at
 * creation. IsValid accepts a loaded record only while that hash still matches the current fields
 * and the status is one of the two known strings. IsExpired gives failed or null-status responses
 * a shorter lifetime than successful ones, both measured from the response date.
 */
using System;
using Newtonsoft.Json;

namespace IronPdf.Extensions
{
	[RequestCacheName("OnlineValidation")]
	[RequestCacheEnabled(true)]
	internal class OnlineLicenseValidationResponse : IronPdfApiRequestResponseBase<OnlineLicenseValidationResponse>
	{
		/// <summary>
		/// indicates response status of the online call itself
		/// </summary>
		[JsonProperty("Response")] public string? ResponseStatus { get; set; }

		[JsonProperty("MachineId")] public string? MachineId { get; set; }

		[JsonProperty("ProjectId")] public string? ProjectId { get; set; }

		[JsonProperty("Location")] public string? Location { get; set; }

		[JsonProperty("NumberOfConnectionsFailed")] public int? NumberOfConnectionsFailed { get; set; }

		[JsonIgnore]
		public override bool IsValid
		{
			get
			{
				// Requires a request id, status, payload and request date, plus a stored hash
				// equal to one recomputed now, so changing any hashed field invalidates the
				// record. Only then is the status compared with ResponseSuccess or
				// ResponseFailure.
				if (!string.IsNullOrEmpty(RequestId)
				    && !string.IsNullOrEmpty(ResponseStatus)
				    && !string.IsNullOrEmpty(RequestPayload))
					if (RequestDateUtcComparable.HasValue
					    && !string.IsNullOrEmpty(ResponseHash)
					    && ResponseHash == GetComparisonHash())
						return (ResponseStatus == ResponseSuccess || ResponseStatus == ResponseFailure);
				return false;
			}
		}

		[JsonIgnore]
		public override bool IsExpired
		{
			get
			{
				// Without a response date the record never expires. A null or failure status uses
				// the 86400-second window. Any other status expires only if it equals
				// ResponseSuccess and is older than _ResponseExpirationSeconds, so an unknown
				// status never expires.
				if (ResponseDateUtcComparable.HasValue)
					if (ResponseStatus != null && ResponseStatus != ResponseFailure)
						return ResponseStatus == ResponseSuccess
						       && ResponseDateUtcComparable.GetValueOrDefault().AddSeconds(_ResponseExpirationSeconds) < DateTime.UtcNow;
					else
						return ResponseDateUtcComparable.GetValueOrDefault().AddSeconds(_ResponseExpirationSecondsInvalidResponse) < DateTime.UtcNow;
				return false;
			}
		}

		public OnlineLicenseValidationResponse()
		{
		}

		public OnlineLicenseValidationResponse(string hostMachineId, bool isValid, string filteredLicenseKey, DateTime dateCreatedUtc, int? numberOfConnectionsFailed = null)
		{
			// RequestId holds the host machine id here; ResponseHash must be computed after all
			// the fields it covers are set.
			RequestId = hostMachineId;
			ResponseStatus = (isValid) ? ResponseSuccess : ResponseFailure;
			RequestPayload = filteredLicenseKey;
			RequestDateUtcComparable = dateCreatedUtc;
			ResponseHash = GetComparisonHash();
			if (numberOfConnectionsFailed.HasValue)
				NumberOfConnectionsFailed = numberOfConnectionsFailed;
		}

		/// <summary>
		/// Generate the comparison hash based on the response properties
		/// </summary>
		/// <returns></returns>
		public override string GetComparisonHash()
		{
			// NumberOfConnectionsFailed is not part of the seed, so changing it leaves the hash,
			// and IsValid, unaffected.
			var seed = string.Format("OnlineLicenseValidationResponse-{0}-{1}-{2}-{3}-{4}-{5}-{6}-{7}",
				RequestId, MachineId, ProjectId, Location, ResponseStatus, RequestPayload, RequestDateUtcComparable, ResponseDateUtcComparable);
			return Tools.Hashing.Md5(seed);    // don't use string.GetHashCode() - it varies between platforms
		}

		private static readonly int _ResponseExpirationSeconds = 2673600;
		private static readonly int _ResponseExpirationSecondsInvalidResponse = 86400;
		/// <summary>
		/// Status strings are the class name followed by "Valid" or "Invalid".
		/// </summary>
		public static readonly string ResponseSuccess = nameof(OnlineLicenseValidationResponse) + "Valid";
		public static readonly string ResponseFailure = nameof(OnlineLicenseValidationResponse) + "Invalid";
	}
}
