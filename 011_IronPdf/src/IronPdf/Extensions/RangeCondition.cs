/*
 * Evaluates time and usage limits in a fixed order. It checks a vtgtqd expiry first, then day and
 * byte limits from an xmuuek usage record, then the MaxSeconds cap against the context's xmutyk,
 * and last a MinTimeSpan window measured from xmuudy.rqbxjv. Any limit can end the check as
 * Expired or Denied. Limits that pass narrow RemainingTimeSpan to the smallest time left and set
 * RemainingBytes; neither has a setter, and only yjacxs fills them.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class RangeCondition : xmuubf
	{
		private string fileName;

		private int? minSeconds;

		private int? maxSeconds;

		private int? maxBytes;

		private int? remainingBytes;

		private TimeSpan? minTimeSpan;

		private TimeSpan? remainingTimeSpan;

		public override string Name
		{
			get
			{
				return "Range";
			}
		}

		public int? MinSeconds
		{
			get
			{
				RangeCondition condition = this;
				object[] arguments = new object[] { this.Name, "MinSeconds" };
				condition.oajknp(arguments);
				return this.minSeconds;
			}
			set
			{
				this.minSeconds = value;
			}
		}

		public int? MaxSeconds
		{
			get
			{
				RangeCondition condition = this;
				object[] arguments = new object[] { this.Name, "MaxSeconds" };
				condition.oajknp(arguments);
				return this.maxSeconds;
			}
			set
			{
				this.maxSeconds = value;
			}
		}

		public int? MaxBytes
		{
			get
			{
				RangeCondition condition = this;
				object[] arguments = new object[] { this.Name, "MaxBytes" };
				condition.oajknp(arguments);
				return this.maxBytes;
			}
			set
			{
				this.maxBytes = value;
			}
		}

		public int? RemainingBytes
		{
			get
			{
				RangeCondition condition = this;
				object[] arguments = new object[] { this.Name, "RemainingBytes" };
				condition.oajknp(arguments);
				return this.remainingBytes;
			}
		}

		public TimeSpan? MinTimeSpan
		{
			get
			{
				RangeCondition condition = this;
				object[] arguments = new object[] { this.Name, "MinTimeSpan" };
				condition.oajknp(arguments);
				return this.minTimeSpan;
			}
			set
			{
				this.minTimeSpan = value;
			}
		}

		public string FileName
		{
			get
			{
				RangeCondition condition = this;
				object[] arguments = new object[] { this.Name, "FileName" };
				condition.oajknp(arguments);
				return this.fileName;
			}
			set
			{
				this.fileName = value;
			}
		}

		public TimeSpan? RemainingTimeSpan
		{
			get
			{
				RangeCondition condition = this;
				object[] arguments = new object[] { this.Name, "RemainingTimeSpan" };
				condition.oajknp(arguments);
				return this.remainingTimeSpan;
			}
		}

		public RangeCondition()
		{
		}

		public override xmuube yjacxs(xmutyp context, Type targetType, object target)
		{
			if (context == null)
			{
				throw new ArgumentNullException("context");
			}
			DateTime utcNow = DateTime.UtcNow;
			DateTime? expiry = this.vtgtqd;
			if (expiry.HasValue)
			{
				if (utcNow > this.vtgtqd.Value)
				{
					return xmuube.Expired;
				}
				RangeCondition condition = this;
				expiry = this.vtgtqd;
				// Seeds the remaining time from the expiry, and later limits replace it only when
				// they leave less.
				condition.remainingTimeSpan = new TimeSpan?(expiry.Value - utcNow);
			}
			xmutyk usage = (xmutyk)context.xbaqjv(typeof(xmutyk));
			if (this.maxBytes.HasValue || this.minSeconds.HasValue)
			{
				// The record name joins usage.wtpedh (empty when usage is null), Name and vtgtqc,
				// so the record is keyed by all three values.
				string recordName = string.Concat((usage != null ? usage.wtpedh : string.Empty), this.Name, this.vtgtqc);
				// An IOException from the record skips the rest of the day and byte checks instead
				// of failing, and evaluation carries on with MaxSeconds.
				try
				{
					xmuuek record = new xmuuek(recordName);
					if (context.yroufx != null && context.yroufx.pbiiwl && usage != null && usage.wtpedf)
					{
						return xmuube.Expired;
					}
					DateTime startDate = record.sueudr;
					if (this.minSeconds.HasValue)
					{
						// MinSeconds is added as days, so a value of 30 puts the end date 30 days
						// after the record's sueudr.
						DateTime endDate = startDate.AddDays((double)this.minSeconds.Value);
						if (utcNow > endDate)
						{
							return xmuube.Expired;
						}
						TimeSpan remaining = endDate - utcNow;
						if (!this.remainingTimeSpan.HasValue || this.remainingTimeSpan.Value > remaining)
						{
							this.remainingTimeSpan = new TimeSpan?(remaining);
						}
					}
					if (this.maxBytes.HasValue)
					{
						if (record.sueudt > this.maxBytes.Value)
						{
							return xmuube.Expired;
						}
						// With MaxBytes 100 and sueudt 40, RemainingBytes becomes 60. A sueudt of
						// exactly 100 still passes, with 0 left.
						this.remainingBytes = new int?(this.maxBytes.Value - record.sueudt);
					}
				}
				catch (IOException)
				{
				}
			}
			// MaxSeconds is compared with usage.wtpedg, and this check is skipped when the context
			// supplies no xmutyk.
			if (this.maxSeconds.HasValue && usage != null && usage.wtpedg > this.maxSeconds.Value)
			{
				return xmuube.Denied;
			}
			if (!this.minTimeSpan.HasValue)
			{
				return base.yjacxs(context, targetType, target);
			}
			// With a MinTimeSpan of 10 minutes and 4 minutes elapsed since xmuudy.rqbxjv, 6
			// minutes are left. That value replaces RemainingTimeSpan only if RemainingTimeSpan is
			// larger.
			TimeSpan elapsed = utcNow - xmuudy.rqbxjv;
			if (elapsed > this.minTimeSpan.Value)
			{
				return xmuube.Denied;
			}
			TimeSpan timeLeft = this.minTimeSpan.Value - elapsed;
			if (!this.remainingTimeSpan.HasValue || this.remainingTimeSpan.Value > timeLeft)
			{
				this.remainingTimeSpan = new TimeSpan?(timeLeft);
			}
			return base.yjacxs(context, targetType, target);
		}
	}
}
