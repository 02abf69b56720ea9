/*
 * Records timing for one named, categorized item: the first Mark call stamps the UTC start time,
 * each later Mark overwrites the end time, and Count tallies all calls. Duration stays null until
 * a second Mark has set an end.
 */
using IronPdf.Extensions;
using System;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
	internal sealed class PerformanceItem
	{
		private DateTime startTime;

		private DateTime? endTime;

		private string name;

		private string category;

		private int count;

		public string Name
		{
			set
			{
				name = value;
			}
		}

		public string Category
		{
			get
			{
				return category;
			}
			set
			{
				category = value;
			}
		}

		public int Count
		{
			get
			{
				return count;
			}
			set
			{
				count = value;
			}
		}

		public DateTime Start => startTime;

		public DateTime? End => endTime;

		public TimeSpan? Duration
		{
			get
			{
				// A single Mark leaves the end unset; marks at 10.0s and then 10.5s give 0.5s, and
				// a third mark at 11.0s makes it 1.0s.
				if (!endTime.HasValue)
				{
					return null;
				}
				return endTime.Value - startTime;
			}
		}

		public PerformanceItem(string name, string category)
		{
			if (name == null)
			{
				throw new ArgumentNullException(nameof(name));
			}
			if (category == null)
			{
				throw new ArgumentNullException(nameof(category));
			}
			Name = name;
			Category = category;
		}

		public void Mark()
		{
			if (Count == 0)
			{
				startTime = DateTime.UtcNow;
			}
			else
			{
				endTime = DateTime.UtcNow;
			}
			Count++;
		}
	}
}
