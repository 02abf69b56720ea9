/*
 * Keeps per-type bans, each with a message and a UTC start time, and reports the message while the
 * ban lasts. BanInstance records both under _lockup, VerifyInstanceLicense reads them under the
 * same lock, and IsBanned decides expiry from QuotaInfo.BanDuration. WhenNotLicensed is separate:
 * it asks DefaultBanHandling first, then FallbackHandler.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Base class for assembly (shared) license decorator
	/// </summary>
	internal abstract class AssemblyLicenseBase : AssemblyBase, ILicenseBanned
	{
		/// <summary>
		/// Product or assembly name
		/// </summary>
		public abstract string AssemblyClass
		{
			get;
		}

		/// <summary>
		/// Both dictionaries are keyed by type and written together in BanInstance, so a banned
		/// type always has a message entry, even if that message is null.
		/// </summary>
		private Dictionary<Type, string> _instances = null;	/* banned instances and their messages */
		private Dictionary<Type, DateTime> _banned = null;

		private LicenseQuotaInfo _quotaInfo = null;

		private object _lockup = new object();

		private AssemblyBase _fallbackHandler;

		/// <summary>
		/// Handler asked when the default handling yields nothing
		/// </summary>
		public AssemblyBase FallbackHandler
		{
			get
			{
				return _fallbackHandler;
			}
			set
			{
				_fallbackHandler = value;
			}
		}

		/// <summary>
		/// Quota settings for banned types
		/// </summary>
		public LicenseQuotaInfo QuotaInfo
		{
			get
			{
				return _quotaInfo;
			}
			set
			{
				_quotaInfo = value;
			}
		}

		public AssemblyLicenseBase()
		{
			_banned = new Dictionary<Type, DateTime>();

			_quotaInfo = new LicenseQuotaInfo();

			_instances = new Dictionary<Type, string>();
		}
		
		public virtual string VerifyInstanceLicense(Type type)
		{
			if (type == null)
			{
				throw new ArgumentNullException(Messages.Type_cannot_be_null);
			}

			lock(_lockup)
			{
				if (IsBanned(type))
				{
					string message;
				
					if (_instances.TryGetValue(type, out message))
					{
						return message;
					}
				}
			}

			return null;
		}
		
		public virtual void BanInstance(Type type, string message)
		{
			if (type == null)
			{
				throw new ArgumentNullException(Messages.Type_cannot_be_null);
			}
			
			lock(_lockup)
			{
				// An active ban is left as is, keeping its first message and start time; an
				// expired one is overwritten with the new message and time.
				if (IsBanned(type))
				{
					return;
				}

				_instances[type] = message;
				
				_banned[type] = DateTime.UtcNow;
			}
		}

		public virtual object WhenNotLicensed(Type type)
		{
			object result = DefaultBanHandling.Instance.WhenNotLicensed(type);

			if (result != null)
			{
				return result;
			}

			AssemblyBase fallback = FallbackHandler;

			if (fallback != null)
			{
				return fallback.WhenNotLicensed(type);
			}

			return null;
		}
		
		protected virtual bool IsBanned(Type type)
		{
			LicenseQuotaInfo quotaInfo = QuotaInfo;

			// With no BanDuration nothing counts as banned, so VerifyInstanceLicense returns null
			// and BanInstance overwrites every time.
			if (quotaInfo == null || !quotaInfo.BanDuration.HasValue)
			{
				return false;
			}
			
			DateTime date;
			
			// Example: banned at 10:00 with a 30-minute duration, the type stays banned until just
			// before 10:30.
			return _banned.TryGetValue(type, out date) ? date.Add(quotaInfo.BanDuration.Value) > DateTime.UtcNow : false;
		}
	}
}
