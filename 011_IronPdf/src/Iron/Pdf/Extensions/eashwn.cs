/*
 * Loads three bitmaps from resources embedded in the assembly that contains PdfDocument and caches
 * each one in a static field after the first load. Two of them pick the resource name by the
 * variant string from eashxj.arjjhi(). A shared lock on imageLock serializes the loads, so
 * concurrent first calls decode each image once. The two string methods build variant-dependent
 * text with no caching.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using IronPdf;
using IronSoftware.Drawing;

namespace Iron.Pdf.Extensions
{
	internal static class eashwn
	{
		internal static AnyBitmap lrhtwl()
		{
			lock (eashwn.imageLock)
			{
				if (eashwn.localizedImage == null)
				{
					Assembly assembly = typeof(PdfDocument).Assembly;
					// The first match and the final else pick the same resource, so an unmatched
					// variant gets the same image as that first case.
					string variant = eashxj.arjjhi();
					string text;
					if (!(variant == easill.ncmkjm(884)))
					{
						if (!(variant == easill.ncmkjm(838)))
						{
							if (!(variant == easill.ncmkjm(857)))
							{
								if (!(variant == easill.ncmkjm(850)))
								{
									text = easill.ncmkjm(811);
								}
								else
								{
									text = easill.ncmkjm(673);
								}
							}
							else
							{
								text = easill.ncmkjm(788);
							}
						}
						else
						{
							text = easill.ncmkjm(817);
						}
					}
					else
					{
						text = easill.ncmkjm(811);
					}
					string filename = text;
					// First throws InvalidOperationException when no embedded resource name ends
					// with the chosen file name; the suffix match uses the comparison given by
					// easilm.ncmkjp(2).
					string text2 = assembly.GetManifestResourceNames().First((string n) => n.EndsWith(filename, (StringComparison)easilm.ncmkjp(2)));
					using (assembly.GetManifestResourceStream(text2))
					{
						eashwn.localizedImage = AnyBitmap.FromStream(assembly.GetManifestResourceStream(text2));
					}
				}
			}
			// The cached instance is returned to every caller, so a caller that disposes or
			// changes it affects later calls.
			return eashwn.localizedImage;
		}

		internal static AnyBitmap lrhtwm()
		{
			object obj = eashwn.imageLock;
			AnyBitmap result;
			lock (obj)
			{
				if (eashwn.sharedImage == null)
				{
					Assembly assembly = typeof(PdfDocument).Assembly;
					eashxj.arjjhi();
					// The resource name is fixed, so this image does not depend on the variant.
					string name = easill.ncmkjm(460);
					string filename = name;
					string text = assembly.GetManifestResourceNames().First((string n) => n.EndsWith(filename, (StringComparison)easilm.ncmkjp(2)));
					using (assembly.GetManifestResourceStream(text))
					{
						eashwn.sharedImage = AnyBitmap.FromStream(assembly.GetManifestResourceStream(text));
					}
				}
				result = eashwn.sharedImage;
			}
			return result;
		}

		internal static AnyBitmap lrhtwn()
		{
			lock (eashwn.imageLock)
			{
				if (eashwn.secondLocalizedImage == null)
				{
					Assembly assembly = typeof(PdfDocument).Assembly;
					string variant = eashxj.arjjhi();
					string text;
					// Same fallback as in lrhtwl: the first case and the final else select the
					// same resource.
					if (!(variant == easill.ncmkjm(396)))
					{
						if (!(variant == easill.ncmkjm(402)))
						{
							if (!(variant == easill.ncmkjm(380)))
							{
								if (!(variant == easill.ncmkjm(340)))
								{
									text = easill.ncmkjm(301);
								}
								else
								{
									text = easill.ncmkjm(106);
								}
							}
							else
							{
								text = easill.ncmkjm(178);
							}
						}
						else
						{
							text = easill.ncmkjm(216);
						}
					}
					else
					{
						text = easill.ncmkjm(301);
					}
					string filename = text;
					string text2 = assembly.GetManifestResourceNames().First((string n) => n.EndsWith(filename, (StringComparison)easilm.ncmkjp(2)));
					using (Stream manifestResourceStream = assembly.GetManifestResourceStream(text2))
					{
						eashwn.secondLocalizedImage = AnyBitmap.FromStream(manifestResourceStream);
					}
				}
			}
			return eashwn.secondLocalizedImage;
		}

		internal static string lrhtwo()
		{
			// Not cached: the variant is read and mapped again on every call, with a result for
			// each of three matched variants and a shared default for the rest.
			string result;
			string text = eashxj.arjjhi();
			if (!(text == easill.ncmkjm(74)))
			{
				if (!(text == easill.ncmkjm(77)))
				{
					if (!(text == easill.ncmkjm(70)))
					{
						result = easill.ncmkjm(1925);
					}
					else
					{
						result = easill.ncmkjm(1991);
					}
				}
				else
				{
					result = easill.ncmkjm(2029);
				}
			}
			else
			{
				result = easill.ncmkjm(95);
			}
			return result;
		}

		internal static string lrhtwp(string mode)
		{
			string text = (easigw.hknlgv() ? easill.ncmkjm(1916) : easill.ncmkjm(1894));
			// Only when mode equals the fixed value does the suffix include the flag-dependent
			// text from easigw.hknlgv(); any other mode, including null, gets a fixed suffix.
			string text2 = ((mode == easill.ncmkjm(1908)) ? (easill.ncmkjm(1870) + text) : easill.ncmkjm(1873));
			return eashwn.lrhtwo() + easill.ncmkjm(1803) + text2;
		}

		/// <summary>
		/// Used only as the target of lock statements, which take the monitor on this object rather
		/// than waiting on the mutex handle.
		/// </summary>
		private static Mutex imageLock = new Mutex();

		private static AnyBitmap localizedImage = null;

		private static AnyBitmap secondLocalizedImage = null;

		private static AnyBitmap sharedImage = null;
	}
}
