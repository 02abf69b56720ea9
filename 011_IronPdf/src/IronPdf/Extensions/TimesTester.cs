/*
 * Keeps an encrypted, per-id record of a start time, a last-seen time and a counter in isolated
 * storage, and flags when that record cannot be read back. The constructor builds a name from
 * HashHelper.GetSIDHash of the id. That name serves as a mutex name, a file name and the DES key
 * source. It then calls SetTime, which under the mutex reads any existing record, raises the
 * counter, moves the last-seen time to now when the stored times look consistent, and writes the
 * record back.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Security.Cryptography;
using System.Threading;

namespace IronPdf.Extensions
{

	internal sealed class TimesTester
	{
		private TimesHolder timesHolder;
		/// <summary>
		/// Mutex name, storage file name and key material all come from this value, so changing it
		/// orphans previously written records.
		/// </summary>
		private string keyUniqueId;
		/// <summary>
		/// Set when reading an existing record throws anything other than an IOException; SetTime
		/// then leaves the file unwritten.
		/// </summary>
		private bool cheatDetected;
		/// <summary>
		/// Set when stored times are out of order or ahead of the clock; Last then keeps its stored
		/// value.
		/// </summary>
		private bool timeSpecialCase;

		public bool GetIsCheatDetected
		{
			get
			{
				return cheatDetected;
			}
		}

		public DateTime StartTime
		{
			get
			{
				return timesHolder.Start;
			}
		}

		public DateTime LastTime
		{
			get
			{
				return timesHolder.Last;
			}
		}

		public int Counter
		{
			get
			{
				return timesHolder.Count;
			}
		}

		public TimesTester(string uniqueId)
		{
			if (uniqueId == null)
			{
				throw new ArgumentNullException("uniqueId");
			}

			timesHolder = new TimesHolder();

			keyUniqueId = string.Format("SE6E40F2-155B-4AC6-A1A2-54CD420723E4-{0}", HashHelper.GetSIDHash(uniqueId));

			SetTime();
		}

		public void SetTime()
		{
			// The named mutex serializes the read-modify-write across threads and processes
			// sharing the same id.
			using (Mutex mutex = new Mutex(false, keyUniqueId))
			{
				mutex.WaitOne();
				try
				{
					InternalSetTime();
				}
				finally
				{
					mutex.ReleaseMutex();
				}
			}
		}

		private void InternalSetTime()
		{
			using (IsolatedStorageFile userStore = GetUserStorageFile())
			{
				// try to read time information
				if (userStore.FileExists(keyUniqueId))
				{
					ReadTimeInformation(userStore);

					// if cheating just return
					if (GetIsCheatDetected)
						return;
				}

				// Reached both for a new file and after a clean read.
				WriteTimeInformation(userStore);
			}

		}  // end function SetTime

		private IsolatedStorageFile GetUserStorageFile()
		{
			try
			{
				return IsolatedStorageFile.GetUserStoreForAssembly();
			}
			catch (Exception)
			{
				// Falls back to the machine-wide store when no user store can be obtained.
				return IsolatedStorageFile.GetMachineStoreForAssembly(); 
			}
		}

		private void ReadTimeInformation(IsolatedStorageFile buf)
		{
			try
			{
				timesHolder = ReadTimeInformationInternal(keyUniqueId, buf);
			}
			catch (IOException)
			{
				// rethrow cause we know we need to rethrow these
				throw;
			}
			catch (Exception)
			{
				cheatDetected = true;
			}
		}

		private void WriteTimeInformation(IsolatedStorageFile bug)
		{
			// A fresh record starts at zero, so its first write stores 2.
			timesHolder.Count += 2;

			UpdateTime();

			// writes the new time information
			WriteTimeInformationInternal(keyUniqueId, bug);
		}

		private void UpdateTime()
		{
			// start time later than last time
			if (timesHolder.Start.Ticks > timesHolder.Last.Ticks)
			{
				timeSpecialCase = true;
			}
			else
			{
				DateTime utcNow = DateTime.UtcNow;

				// check for time cheat
				if (timesHolder.Start > utcNow || timesHolder.Last > utcNow)
				{
					timeSpecialCase = true;
				}
				else
				{
					timesHolder.Last = utcNow;
				}
			}
		}

		private void WriteTimeInformationInternal(string fileName, IsolatedStorageFile isoStore)
		{
			DESCryptoServiceProvider cryptoApi = CreateCryptoAPI(fileName);

			// The record is 20 bytes, padded to 24 by DES, so rewriting with OpenOrCreate covers
			// the previous content.
			using (var isoStream = new IsolatedStorageFileStream(fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, isoStore))
			{
				using (var cryptoStream = new CryptoStream(isoStream, cryptoApi.CreateEncryptor(), CryptoStreamMode.Write))
				{
					BinaryWriter bw = new BinaryWriter(cryptoStream);

					bw.Write(timesHolder.Start.ToBinary());
					bw.Write(timesHolder.Last.ToBinary());
					bw.Write(timesHolder.Count);
				}
			}
		}

		private static DESCryptoServiceProvider CreateCryptoAPI(string fileName)
		{
			byte[] key;
			DESCryptoServiceProvider result = new DESCryptoServiceProvider();
			key = System.Text.Encoding.ASCII.GetBytes(fileName);

			// DES's minimum legal size gives 8 bytes; Resize truncates the name, or zero-pads it
			// if shorter.
			int keySize = result.LegalKeySizes[0].MinSize / 8;
			Array.Resize(ref key, keySize);
			result.IV = key;

			int pos = 0;
			while (pos < key.Length)
			{
				// Each byte becomes 4b minus 3 times key[0], modulo 256; with key[0] 10, a byte 20
				// becomes 50, and key[0] itself is unchanged.
				key[pos] = (byte)(4 * key[pos] - 3 * key[0]);
				pos += 1;
			}
			result.Key = key;

			return result;
		}

		/// <summary>
		/// A decryption failure surfaces as a CryptographicException and is flagged by the caller,
		/// while a truncated stream raises EndOfStreamException, an IOException, which propagates.
		/// </summary>
		private static TimesHolder ReadTimeInformationInternal(string fileName, IsolatedStorageFile isoStore)
		{
			TimesHolder timesHolder = new TimesHolder();
			DESCryptoServiceProvider cryptoApi = CreateCryptoAPI(fileName);
			using (var isoStream = new IsolatedStorageFileStream(fileName, FileMode.Open, FileAccess.Read, isoStore))
			{
				using (var cryptoStream = new CryptoStream(isoStream, cryptoApi.CreateDecryptor(), CryptoStreamMode.Read))
				{
					BinaryReader br = new BinaryReader(cryptoStream);

					timesHolder.Start = DateTime.FromBinary(br.ReadInt64());
					timesHolder.Last = DateTime.FromBinary(br.ReadInt64());
					timesHolder.Count = br.ReadInt32();
				}
			}

			return timesHolder;
		}

		// TimesTester subclass-----------------------------------------------------------

		private sealed class TimesHolder
		{
			public DateTime Start, Last;
			public int Count;

			public TimesHolder()
			{
				// Equal times let a new record pass UpdateTime's order check.
				this.Start = this.Last = DateTime.UtcNow;
			}
		}

	}// end class TimesTester
}
