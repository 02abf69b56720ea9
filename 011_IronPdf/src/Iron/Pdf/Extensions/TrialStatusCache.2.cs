/*
 * Stores a trial expiration date for a machine through easiiy<TrialStatusCache>, guarded by a
 * stored-hash check. The constructor fills the fields and then stores wtjndd() in ekisku. qinoat
 * recomputes the hash and compares it with ekisku, so any edit to the hashed fields afterwards
 * fails the check.
 */
using Newtonsoft.Json;
using System;

namespace Iron.Pdf.Extensions
{
	[easiiz("TrialStatusCache")]
	[easija(true)]
	internal class TrialStatusCache : easiiy<TrialStatusCache>
	{
		private string machineId;

		private DateTime? trialExpirationDate;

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

		[JsonProperty("TrialExpirationDate")]
		public DateTime? TrialExpirationDate
		{
			get
			{
				return trialExpirationDate;
			}
			set
			{
				trialExpirationDate = value;
			}
		}

		public override string mwcnnv
		{
			get
			{
				// A null MachineId becomes empty text, so the key is never null.
				return MachineId ?? "";
			}
		}

		public TrialStatusCache()
		{
		}

		public TrialStatusCache(TrialStatusCache prevState, string machineId, DateTime trialExpirationDate)
		{
			// MachineId is copied from prevState while the machineId parameter goes into ekiskr,
			// so the two fields can differ. prevState must be non-null.
			MachineId = prevState.MachineId;
			ekiskr = machineId;
			TrialExpirationDate = trialExpirationDate;
			ekisku = wtjndd();
		}

		[JsonIgnore]
		public override bool qinoat
		{
			get
			{
				// Requires ekiskr, an expiration date and a stored hash all to be present.
				// Otherwise it returns a fixed constant-derived result.
				if (!string.IsNullOrEmpty(ekiskr) && TrialExpirationDate.HasValue && !string.IsNullOrEmpty(ekisku))
				{
					return ekisku == wtjndd();
				}
				return easilm.ncmkjp(1) != 0;
			}
		}

		public override string wtjndd()
		{
			string format = easill.ncmkjm(147541);
			object[] args = new object[easilm.ncmkjp(46)];
			args[easilm.ncmkjp(1)] = ekiskr;
			args[easilm.ncmkjp(0)] = MachineId;
			args[easilm.ncmkjp(4)] = TrialExpirationDate;
			args[easilm.ncmkjp(5)] = ekiskt;
			// string.Format renders null arguments, such as a missing date, as empty text, so
			// formatting does not throw on them.
			string text = string.Format(format, args);
			return HashCodes.Hash(text);
		}
	}
}
