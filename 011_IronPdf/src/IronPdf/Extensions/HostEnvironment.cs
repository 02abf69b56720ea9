/*
 * Classifies the host machine once, on first use of the class, by querying WMI and recording
 * matches as bits in detectedFlags. The static constructor runs Detect, whose first query tests
 * each returned object and stops at the first match. A second query runs only when the first bit
 * is set, and it may add another bit. The static properties read these bits, and Description turns
 * them into a single label.
 */
using System;
using System.Management;

namespace IronPdf.Extensions
{
	internal sealed class HostEnvironment
	{
		private static int detectedFlags;

		public static bool IsPrimaryHost
		{
			get
			{
				return (detectedFlags & seyvvw.vgnykc(1)) != 0;
			}
		}

		public static bool IsSecondaryHost
		{
			get
			{
				return (detectedFlags & seyvvw.vgnykc(6)) != 0;
			}
		}

		public static bool IsHostVariant
		{
			get
			{
				return (detectedFlags & seyvvw.vgnykc(29)) != 0;
			}
		}

		public static bool IsTertiaryHost
		{
			get
			{
				return (detectedFlags & seyvvw.vgnykc(8)) != 0;
			}
		}

		public static bool IsKnownHost
		{
			get
			{
				return detectedFlags != 0;
			}
		}

		public static string Description
		{
			get
			{
				// The checks run in a fixed priority, so when several bits are set the secondary
				// label wins over the primary, tertiary and variant labels.
				if (!IsKnownHost)
				{
					return string.Empty;
				}
				if (IsSecondaryHost)
				{
					return seyqsz.gukloc(seyvvz.vgnykm("", 59672), seyvvw.vgnykc(1639));
				}
				if (IsPrimaryHost)
				{
					return seyqsz.gukloc(seyvvz.vgnykm("", 61412), seyvvw.vgnykc(1640));
				}
				if (IsTertiaryHost)
				{
					return seyqsz.gukloc(seyvvz.vgnykm("", 60802), seyvvw.vgnykc(1023));
				}
				if (IsHostVariant)
				{
					return seyqsz.gukloc(seyvvz.vgnykm("", 59778), seyvvw.vgnykc(1641));
				}
				return string.Empty;
			}
		}

		static HostEnvironment()
		{
			Detect();
		}

		private static void Detect()
		{
			// Any WMI failure, such as an unavailable service or a null property value, is
			// swallowed and keeps the bits already set. A failure before any match therefore
			// leaves IsKnownHost false and Description empty.
			try
			{
				using (ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher(seyqsz.gukloc(seyvvz.vgnykm("", 63695), seyvvw.vgnykc(1642))))
				{
					using (ManagementObjectCollection managementObjectCollection = managementObjectSearcher.Get())
					{
						// For each object, an exact match on the lowercased property is tried
						// first, then a substring match, then a comparison of a second property.
						// The break ends the scan at the first object that passes any of these
						// tests.
						foreach (ManagementBaseObject managementBaseObject in managementObjectCollection)
						{
							string text = managementBaseObject[seyqsz.gukloc(seyvvz.vgnykm("", 61028), seyvvw.vgnykc(1643))].ToString().ToLower();
							if (text == seyqsz.gukloc(seyvvz.vgnykm("", 60333), seyvvw.vgnykc(446)))
							{
								detectedFlags |= seyvvw.vgnykc(1);
								break;
							}
							if (text.Contains(seyqsz.gukloc(seyvvz.vgnykm("", 60338), seyvvw.vgnykc(1644))))
							{
								detectedFlags |= seyvvw.vgnykc(6);
								break;
							}
							if (seyqsz.gukloc(seyvvz.vgnykm("", 59579), seyvvw.vgnykc(1645)).Equals(managementBaseObject[seyqsz.gukloc(seyvvz.vgnykm("", 58391), seyvvw.vgnykc(909))].ToString(), (StringComparison)seyvvw.vgnykc(29)))
							{
								detectedFlags |= seyvvw.vgnykc(8);
								break;
							}
						}
					}
					if ((detectedFlags & seyvvw.vgnykc(1)) != 0)
					{
						using (ManagementObjectSearcher managementObjectSearcher2 = new ManagementObjectSearcher(seyqsz.gukloc(seyvvz.vgnykm("", 61756), seyvvw.vgnykc(1646))))
						{
							using (ManagementObjectCollection managementObjectCollection2 = managementObjectSearcher2.Get())
							{
								foreach (ManagementBaseObject managementBaseObject2 in managementObjectCollection2)
								{
									if (managementBaseObject2[seyqsz.gukloc(seyvvz.vgnykm("", 58535), seyvvw.vgnykc(1647))].ToString().Contains(seyqsz.gukloc(seyvvz.vgnykm("", 59617), seyvvw.vgnykc(1305))))
									{
										detectedFlags |= seyvvw.vgnykc(2);
										break;
									}
								}
							}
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
