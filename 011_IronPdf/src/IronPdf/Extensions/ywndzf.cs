/*
 * Builds a nested report object and holds lookup state for it. ywndzg.wkdxon fills a fresh ywneaa
 * payload with a message and three detail collections, wraps it as one entry inside an envelope
 * with header fields, optionally encrypts that entry's text, and then makes the envelope the
 * payload. ywndze is a value-equality key of two strings, and ywndzf keeps three dictionaries
 * keyed by it.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal struct ywndze : IEquatable<ywndze>
	{
		public readonly string vasntq;

		public readonly string vasntr;

		public ywndze(string first, string second)
		{
			if (first == null)
			{
				throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59099), ywnjqh.llstbb(769)));
			}
			if (second == null)
			{
				throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60796), ywnjqh.llstbb(770)));
			}
			vasntq = first;
			vasntr = second;
		}

		/// <summary>
		/// Compares both strings by ordinal value; string.Equals also accepts the null fields of a
		/// default-constructed struct.
		/// </summary>
		public bool Equals(ywndze other)
		{
			if (string.Equals(vasntq, other.vasntq))
			{
				return string.Equals(vasntr, other.vasntr);
			}
			return ywnjqh.llstbb(0) != 0;
		}

		public override int GetHashCode()
		{
			// XOR ignores order, so ("a","b") and ("b","a") share a hash; Equals still tells them
			// apart.
			return ywnebz.ulbmum(vasntq) ^ ywnebz.ulbmum(vasntr);
		}
	}
	internal sealed class ywndzf
	{
		private ywnedf currentValue;

		private Exception error;

		private readonly Dictionary<ywndze, ywndzd> firstLookup;

		private readonly Dictionary<ywndze, ywndzd> secondLookup;

		private readonly Dictionary<ywndze, ywndzd> thirdLookup;

		public ywnedf vxhfag
		{
			get
			{
				return currentValue;
			}
			set
			{
				currentValue = value;
			}
		}

		public Exception vxhfah
		{
			set
			{
				error = value;
			}
		}

		public Dictionary<ywndze, ywndzd> vxhfai
		{
			get
			{
				return firstLookup;
			}
		}

		public Dictionary<ywndze, ywndzd> vxhfaj
		{
			get
			{
				return secondLookup;
			}
		}

		public Dictionary<ywndze, ywndzd> vxhfak
		{
			get
			{
				return thirdLookup;
			}
		}

		/// <summary>
		/// The dictionaries are created once and only exposed through getters, so callers fill them
		/// in place rather than replace them.
		/// </summary>
		public ywndzf()
		{
			firstLookup = new Dictionary<ywndze, ywndzd>();
			secondLookup = new Dictionary<ywndze, ywndzd>();
			thirdLookup = new Dictionary<ywndze, ywndzd>();
		}
	}
	internal sealed class ywndzg : ywndzi
	{
		private ywndzt settings;

		private ywndzl encryptorSource;

		private ywneaa payload;

		private string cachedText;

		public override string vkgebn
		{
			get
			{
				// The text is cached on first read; wkdxon clears the cache whenever it rebuilds
				// the payload.
				if (cachedText == null)
				{
					cachedText = payload.ToString();
				}
				return cachedText;
			}
		}

		internal ywneaa gbbbno
		{
			get
			{
				return payload;
			}
		}

		public ywndzg(ywndzt reportSettings)
			: base(ywnenj.jkpsbk(ywnjqk.llstbl("", 59133), ywnjqh.llstbb(790)))
		{
			if (reportSettings == null)
			{
				throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60457), ywnjqh.llstbb(791)));
			}
			settings = reportSettings;
			// An encryptor source exists only for a non-empty whmtry; otherwise wkdxon leaves the
			// entry as plain data.
			if (!string.IsNullOrEmpty(reportSettings.whmtry))
			{
				encryptorSource = new ywndzn(reportSettings.whmtry);
			}
		}

		public override void wkdxon()
		{
			payload = new ywneaa();
			cachedText = null;
			payload.fhbnlv = settings.whmtsa;
			// The collectors write through gbbbno, which is the inner payload, so they must run
			// before the payload is replaced by the envelope at the end.
			AddMessage();
			CollectFirstDetails();
			CollectSecondDetails();
			CollectThirdDetails();
			ywneaa envelope = CreateEnvelope();
			ywndzy entry = new ywndzy(ywnenj.jkpsbk(ywnjqk.llstbl("", 61896), ywnjqh.llstbb(792)), payload);
			if (encryptorSource != null)
			{
				ywndzj encryptor = encryptorSource.iqjbgn();
				if (encryptor != null)
				{
					// The entry's value becomes the encrypted string of the payload's ToString
					// output.
					payload.fhbnlv = false;
					entry.eukirg = encryptor.rdrhyz(entry.eukirg.ToString());
				}
			}
			envelope.Add(entry);
			payload = envelope;
		}

		private ywneaa CreateEnvelope()
		{
			ywneaa envelope = new ywneaa();
			envelope.fhbnlv = settings.whmtsa;
			envelope.ainimq(ywnenj.jkpsbk(ywnjqk.llstbl("", 58525), ywnjqh.llstbb(793)), ywnenj.jkpsbk(ywnjqk.llstbl("", 59977), ywnjqh.llstbb(794)));
			envelope.ainimq(ywnenj.jkpsbk(ywnjqk.llstbl("", 63734), ywnjqh.llstbb(795)), wdpofi);
			ywneaa target = envelope;
			string text = ywnenj.jkpsbk(ywnjqk.llstbl("", 60912), ywnjqh.llstbb(796));
			DateTime? dateTime = vkgebo;
			// Uses vkgebo when set, else the current UTC time.
			target.ainimq(text, dateTime.HasValue ? dateTime.GetValueOrDefault() : DateTime.UtcNow);
			// This flag reflects only whether whmtry is non-empty, not whether an encryptor was
			// actually returned.
			envelope.ainimq(ywnenj.jkpsbk(ywnjqk.llstbl("", 57530), ywnjqh.llstbb(797)), !string.IsNullOrEmpty(settings.whmtry));
			return envelope;
		}

		private void AddMessage()
		{
			// Each step swallows its own exceptions, so one failing step does not stop the others
			// or wkdxon.
			try
			{
				gbbbno.ainimq(ywnenj.jkpsbk(ywnjqk.llstbl("", 60757), ywnjqh.llstbb(798)), vkgebm);
			}
			catch
			{
			}
		}

		private void CollectFirstDetails()
		{
			try
			{
				new ywndyv(gbbbno, settings.whmtru).xbjlhz();
			}
			catch
			{
			}
		}

		private void CollectSecondDetails()
		{
			try
			{
				new ywndyt(gbbbno, settings.whmtrv).xbjlhz();
			}
			catch
			{
			}
		}

		private void CollectThirdDetails()
		{
			try
			{
				new ywndyx(gbbbno, settings.whmtrw).xbjlhz();
			}
			catch
			{
			}
		}
	}
}
