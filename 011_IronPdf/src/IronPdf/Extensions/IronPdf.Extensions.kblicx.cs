/*
 * Helpers for one archive entry: they pick the stream wrappers used to decrypt and decompress its
 * data, restore timestamps on an extracted path, turn numeric algorithm and compression codes into
 * message text, and reject unsupported codes. SetupCryptoForExtract must run before
 * GetDecryptionStream, because it fills hxdhuj or hxdhul, the key state that GetDecryptionStream
 * hands to its wrappers. The encryption codes checked in both methods are the same.
 */
using System;
using System.IO;
using Ionic.Zip;
namespace IronPdf.Extensions
{
	internal partial class kblicx
	{
		/// <summary>
		/// Code 0 returns the input unwrapped, and the other two accepted codes wrap it in kblidn
		/// or kbliax. These are the same three codes ValidateCompression allows, so any other code
		/// reaching here throws with the code in its message.
		/// </summary>
		private Stream GetDecompressionStream(Stream input)
		{
			if (input == null)
			{
				throw new ArgumentNullException(kbljmn.uemyro("酪覠紸綪簬繌胼舀", 60074));
			}
			if (hxdhvc == 0)
			{
				return input;
			}
			if (hxdhvc == kbljmm.ohbdnm(77))
			{
				return new kblidn(input, kbljmm.ohbdnm(1) != 0);
			}
			if (hxdhvc == kbljmm.ohbdnm(7))
			{
				return new kbliax(input, (kblibk)kbljmm.ohbdnm(1), kbljmm.ohbdnm(1) != 0);
			}
			throw new Exception(string.Format(kbljmn.uemyro("塴繠胰蒴雾縸胤", 61852), hxdhvc));
		}
		/// <summary>
		/// Returns the input unwrapped for any code other than the three handled, including 0. No
		/// key state is checked here, so a null hxdhuj or hxdhul is passed on as is.
		/// </summary>
		private Stream GetDecryptionStream(Stream input)
		{
			Stream stream = default(Stream);
			if (input == null)
			{
				throw new ArgumentNullException(kbljmn.uemyro("餘負罸絊罬継乥縼", 58101));
			}
			if ((int)hxdhwi == kbljmm.ohbdnm(1))
			{
				// hxdhuj comes from the single-scheme branch of SetupCryptoForExtract.
				stream = new kblicw(input, hxdhuj, (kblicv)kbljmm.ohbdnm(1));
			}
			else if ((int)hxdhwi == kbljmm.ohbdnm(5) || (int)hxdhwi == kbljmm.ohbdnm(6))
			{
				// hxdhul and hxdhvi serve both of the other codes.
				stream = new kblics(input, hxdhul, hxdhvi, (kblicv)kbljmm.ohbdnm(1));
			}
			else
			{
				stream = input;
			}
			return stream;
		}
		/// <summary>
		/// When hxdhut is set, three UTC times are applied, and a path that doesn't exist is
		/// skipped without error. Otherwise only the last-write time is set, converted from jfrbox
		/// and applied through the local-time setter. An IOException is reported through fdmxtd
		/// instead of thrown, but other exceptions still propagate.
		/// </summary>
		internal void SetTimes(string path, bool isFile)
		{
			try
			{
				if (hxdhut)
				{
					if (isFile)
					{
						if (System.IO.File.Exists(path))
						{
							System.IO.File.SetCreationTimeUtc(path, hxdhus);
							System.IO.File.SetLastWriteTimeUtc(path, hxdhuq);
							System.IO.File.SetLastAccessTimeUtc(path, hxdhur);
						}
					}
					else if (System.IO.Directory.Exists(path))
					{
						System.IO.Directory.SetCreationTimeUtc(path, hxdhus);
						System.IO.Directory.SetLastWriteTimeUtc(path, hxdhuq);
						System.IO.Directory.SetLastAccessTimeUtc(path, hxdhur);
					}
				}
				else
				{
					DateTime lastWriteTime = kblicp.eujant(jfrbox);
					if (isFile)
					{
						System.IO.File.SetLastWriteTime(path, lastWriteTime);
					}
					else
					{
						System.IO.Directory.SetLastWriteTime(path, lastWriteTime);
					}
				}
			}
			catch (System.IO.IOException ex)
			{
				fdmxtd(kbljmn.uemyro("皆未覰絠緤継狝艽螚脤", 58692), path, ex.Message);
			}
		}
		/// <summary>
		/// Range checks narrow the id before exact matches are tried. An id that matches nothing
		/// falls through to a formatted fallback that includes the numeric id.
		/// </summary>
		private static string GetAlgorithmName(uint algorithmId)
		{
			if (algorithmId > kbljmm.ohbdnm(950))
			{
				if (algorithmId <= kbljmm.ohbdnm(955))
				{
					if (algorithmId == kbljmm.ohbdnm(955))
					{
						return kbljmn.uemyro("", 58088);
					}
					if (algorithmId == kbljmm.ohbdnm(956))
					{
						return kbljmn.uemyro("到幬罌絊罬継乥縼", 59502);
					}
				}
				else if (algorithmId == kbljmm.ohbdnm(957))
				{
					return kbljmn.uemyro("", 61877);
				}
				else if (algorithmId == kbljmm.ohbdnm(958))
				{
					return kbljmn.uemyro("", 60285);
				}
			}
			else if (algorithmId > kbljmm.ohbdnm(951))
			{
				if (algorithmId == kbljmm.ohbdnm(953))
				{
					return kbljmn.uemyro("萰綬簊綱緤継颽縼", 62739);
				}
				// Subtracting the base maps three consecutive ids onto cases 0 to 2.
				switch ((int)algorithmId - kbljmm.ohbdnm(954))
				{
				case 0:
					return kbljmn.uemyro("爠絬罸絊罬継乥縼", 57991);
				case 1:
					return kbljmn.uemyro("箰紬罸絊罬継乥縼", 57922);
				case 2:
					return kbljmn.uemyro("精綬罸絊罬継乥縼", 63499);
				}
			}
			else if (algorithmId == 0)
			{
				return kbljmn.uemyro("", 61449);
			}
			else
			{
				// Ids between 1 and the 951 bound are offset the same way, and unmatched offsets
				// fall to the fallback.
				switch ((int)algorithmId - kbljmm.ohbdnm(952))
				{
				case 0:
					return kbljmn.uemyro("爀绬絰絢縠婬唈纸", 61417);
				case 1:
					return kbljmn.uemyro("到幬罌絊罬継乥縼", 59502);
				case 2:
					return kbljmn.uemyro("簰紬罸絊罬継乥縼", 57753);
				}
			}
			return string.Format(kbljmn.uemyro("罰絬罸絊罬継乥縼", 59546), algorithmId);
		}
		/// <summary>
		/// Values above the threshold are offset from a base, and offsets 2, 3 and 5 deliberately
		/// drop to the numeric fallback.
		/// </summary>
		private static string GetCompressionMethodName(short method)
		{
			int value = method;
			if (value > kbljmm.ohbdnm(1))
			{
				switch (value - kbljmm.ohbdnm(7))
				{
				case 0:
					return kbljmn.uemyro("黰紬緤継奏胤", 62440);
				case 1:
					return kbljmn.uemyro("瘠絀腾雾縸胤", 58348);
				case 4:
					return kbljmn.uemyro("綠罨靼艾芸虔蹰螎脬", 61170);
				case 6:
					return kbljmn.uemyro("罸紬馄螱笤螁苣", 62895);
				case 2:
				case 3:
				case 5:
					break;
				default:
					// Values outside offsets 0 to 6 from the base reach these two exact checks.
					if (value == kbljmm.ohbdnm(145))
					{
						return kbljmn.uemyro("簠簼罸絊罬継乥縼", 57841);
					}
					if (value == kbljmm.ohbdnm(82))
					{
						return kbljmn.uemyro("繠絊絊罸絊罬継乥縼", 59076);
					}
					break;
				}
			}
			else if (value == 0)
			{
				return kbljmn.uemyro("儰罬箬紬緤継奏胤", 58304);
			}
			else if (value == kbljmm.ohbdnm(1))
			{
				return kbljmn.uemyro("儰罬簠紬緤継奏胤", 63721);
			}
			return string.Format(kbljmn.uemyro("奰紬繠絊罬継乥縼", 58859), method);
		}
		/// <summary>
		/// Four encryption codes pass silently. Otherwise the message names the algorithm when
		/// unsupportedAlgorithmId is nonzero and shows the raw encryption value when it is zero.
		/// </summary>
		private static void ValidateEncryption(kblicb encryption, string entryName, uint unsupportedAlgorithmId)
		{
			int value = (int)encryption;
			if (value == kbljmm.ohbdnm(1) || value == 0 || value == kbljmm.ohbdnm(6) || value == kbljmm.ohbdnm(5))
			{
				return;
			}
			if (unsupportedAlgorithmId != 0)
			{
				throw new ZipException(string.Format(kbljmn.uemyro("繀緊瘤緊紬繠絊罬継乥縼芰蚀艼罨荃蝝艵螓蔲脬", 59529), entryName, GetAlgorithmName(unsupportedAlgorithmId)));
			}
			throw new ZipException(string.Format(kbljmn.uemyro("罀缊綌絊綬緤繠絊罬継乥縼芰蚀艼罨荃蝝艵螓蔲脬", 62577), entryName, value));
		}
		private static void ValidateCompression(short method, string entryName, string methodName)
		{
			// methodName is used only in the message.
			if (method != 0 && method != kbljmm.ohbdnm(77) && method != kbljmm.ohbdnm(7))
			{
				throw new ZipException(string.Format(kbljmn.uemyro("爠綤絊罬継乥縼纈縞翐舠舸胼艼罨荃蝝艵螓蔲脬", 62957), entryName, method, methodName));
			}
		}
		/// <summary>
		/// Code 0 needs no setup, and both password-protected paths throw on a null password.
		/// </summary>
		private void SetupCryptoForExtract(string password)
		{
			if ((int)hxdhwi == 0)
			{
				return;
			}
			if ((int)hxdhwi == kbljmm.ohbdnm(1))
			{
				if (password == null)
				{
					throw new ZipException(kbljmn.uemyro("匰地崬繠絊罬継乥縼", 58775));
				}
				// jfrboy is moved a fixed distance back from offset jfrboz before kblicu.avjrbg is
				// called with this entry.
				jfrboy.Seek(jfrboz - kbljmm.ohbdnm(77), SeekOrigin.Begin);
				hxdhuj = kblicu.avjrbg(password, this);
			}
			else if ((int)hxdhwi == kbljmm.ohbdnm(5) || (int)hxdhwi == kbljmm.ohbdnm(6))
			{
				if (password == null)
				{
					throw new ZipException(kbljmn.uemyro("匰地崬繠絊罬継乥縼", 58775));
				}
				// Existing key state is reused with only its password replaced, and the stream is
				// not moved.
				if (hxdhul != null)
				{
					hxdhul.snqwhb = password;
					return;
				}
				// Header length and key strength both come from the code, so the seek back and the
				// key size match the scheme in use.
				int headerLength = fdmxsk(hxdhwi);
				jfrboy.Seek(jfrboz - headerLength, SeekOrigin.Begin);
				int keyStrength = fdmxsj(hxdhwi);
				hxdhul = kblicr.bcbbdl(password, keyStrength, jfrboy);
			}
		}
	}
}
