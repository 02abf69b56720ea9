/*
 * Two static flags return DefaultValue once their backing field is true, and otherwise return
 * jbzaiw.upnwfu(0) converted to bool; the static constructor seeds all three values from
 * jbzaiw.upnwfu(1).
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class RuntimeFlags
	{
		private static bool primaryEnabled;

		private static bool secondaryEnabled;

		public static bool DefaultValue
		{
			get;
			set;
		}

		public static bool PrimaryFlag
		{
			get
			{
				if (!primaryEnabled)
				{
					return Convert.ToBoolean(jbzaiw.upnwfu(0));
				}
				return DefaultValue;
			}
			set
			{
				// Setting false makes the getter ignore DefaultValue again.
				primaryEnabled = value;
			}
		}

		public static bool SecondaryFlag
		{
			get
			{
				if (!secondaryEnabled)
				{
					return Convert.ToBoolean(jbzaiw.upnwfu(0));
				}
				return DefaultValue;
			}
			set
			{
				// SecondaryFlag follows the same rule as PrimaryFlag.
				secondaryEnabled = value;
			}
		}

		static RuntimeFlags()
		{
			DefaultValue = Convert.ToBoolean(jbzaiw.upnwfu(1));
			secondaryEnabled = Convert.ToBoolean(jbzaiw.upnwfu(1));
			primaryEnabled = Convert.ToBoolean(jbzaiw.upnwfu(1));
		}
	}
}
