/*
 * Keeps an encrypted per-key record of first use, last use and a use count in isolated storage.
 * The constructor hashes the key into a name that serves as the file name, the system-wide mutex
 * name and the cipher seed, then calls Update. Update holds that mutex while it loads any existing
 * record, registers the use and writes the record back. A record that fails to load is marked
 * corrupt and left unwritten, while I/O errors reach the caller.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
namespace IronPdf.Extensions
{
	internal sealed class UsageTracker
	{
		/// <summary>
		/// A new record starts with FirstUse and LastUse both at the current UTC time and a count
		/// of zero, and is what gets saved when no file exists yet.
		/// </summary>
		private sealed class UsageRecord
		{
			public DateTime FirstUse;
			public DateTime LastUse;
			public int UseCount;
			public UsageRecord()
			{
				this.FirstUse = System.DateTime.UtcNow;
				this.LastUse = this.FirstUse;
				this.UseCount = 0;
			}
		}
		private UsageTracker.UsageRecord record;
		private string storageName;
		private bool isCorrupt;
		private bool clockTampered;
		/// <summary>
		/// Static, so it is shared by all instances: once any tracker has counted, later Save calls
		/// leave UseCount unchanged.
		/// </summary>
		private static bool countedThisSession;
		public bool IsCorrupt
		{
			get
			{
				return this.isCorrupt;
			}
		}
		public DateTime FirstUse
		{
			get
			{
				return this.record.FirstUse;
			}
		}
		public DateTime LastUse
		{
			get
			{
				return this.record.LastUse;
			}
		}
		public int UseCount
		{
			get
			{
				return this.record.UseCount;
			}
		}
		public UsageTracker(string key)
		{
			bool flag = key == null;
			if (!flag)
			{
				this.record = new UsageTracker.UsageRecord();
				this.storageName = string.Format("{0}", StringHash.Compute(key));
				this.Update();
			}
			else
			{
				throw new ArgumentNullException(".NET");
			}
		}
		public void Update()
		{
			// The named mutex serializes load and save across processes using the same key, and
			// the finally block releases it even if storage throws.
			using (Mutex mutex = new Mutex(false, this.storageName))
			{
				mutex.WaitOne();
				try
				{
					this.UpdateStore();
				}
				finally
				{
					mutex.ReleaseMutex();
				}
			}
		}
		private void UpdateStore()
		{
			using (IsolatedStorageFile isolatedStorageFile = this.GetStore())
			{
				bool flag = isolatedStorageFile.FileExists(this.storageName);
				if (flag)
				{
					this.Load(isolatedStorageFile);
					bool flag2 = this.IsCorrupt;
					if (flag2)
					{
						// Returning here skips Save, so an unreadable file is never overwritten
						// and this use is not registered.
						return;
					}
				}
				this.Save(isolatedStorageFile);
			}
		}
		private IsolatedStorageFile GetStore()
		{
			IsolatedStorageFile result;
			try
			{
				// Falls back to the machine-scoped store when the user store cannot be obtained.
				result = IsolatedStorageFile.GetUserStoreForAssembly();
			}
			catch (Exception)
			{
				result = IsolatedStorageFile.GetMachineStoreForAssembly();
			}
			return result;
		}
		private void Load(IsolatedStorageFile store)
		{
			try
			{
				this.record = UsageTracker.Read(this.storageName, store);
			}
			catch (IOException)
			{
				// IOException is rethrown so storage failures are not mistaken for corruption; any
				// other failure, such as a decryption error, sets isCorrupt.
				throw;
			}
			catch (Exception)
			{
				this.isCorrupt = true;
			}
		}
		private void Save(IsolatedStorageFile store)
		{
			this.RegisterUse();
			this.Write(this.storageName, store);
		}
		private void RegisterUse()
		{
			bool flag = !UsageTracker.countedThisSession;
			if (flag)
			{
				this.record.UseCount++;
				UsageTracker.countedThisSession = true;
			}
			// The count increment above is kept even when a check below fails; only the LastUse
			// update is skipped.
			bool flag2 = this.record.FirstUse.Ticks > this.record.LastUse.Ticks;
			if (flag2)
			{
				this.clockTampered = true;
				return;
			}
			DateTime utcNow = System.DateTime.UtcNow;
			// For example, if the stored LastUse is an hour ahead of now, the flag is set and
			// LastUse keeps its stored value.
			bool flag3 = this.record.FirstUse > utcNow || this.record.LastUse > utcNow;
			if (flag3)
			{
				this.clockTampered = true;
				return;
			}
			this.record.LastUse = utcNow;
		}
		private void Write(string name, IsolatedStorageFile store)
		{
			DESCryptoServiceProvider dESCryptoServiceProvider = UsageTracker.CreateCipher(name);
			using (IsolatedStorageFileStream isolatedStorageFileStream = new IsolatedStorageFileStream(name, FileMode.Create, FileAccess.Write, store))
			{
				using (CryptoStream cryptoStream = new CryptoStream(isolatedStorageFileStream, dESCryptoServiceProvider.CreateEncryptor(), CryptoStreamMode.Write))
				{
					// The field order, two Int64 values from ToBinary and then an Int32, must
					// match Read.
					BinaryWriter binaryWriter = new BinaryWriter(cryptoStream);
					binaryWriter.Write(this.record.FirstUse.ToBinary());
					binaryWriter.Write(this.record.LastUse.ToBinary());
					binaryWriter.Write(this.record.UseCount);
				}
			}
		}
		private static DESCryptoServiceProvider CreateCipher(string name)
		{
			byte[] array = Encoding.ASCII.GetBytes(name);
			DESCryptoServiceProvider dESCryptoServiceProvider = new DESCryptoServiceProvider();
			// DES's minimum key size is 64 bits, so the name bytes are truncated or zero-padded to
			// 8.
			int num = dESCryptoServiceProvider.LegalKeySizes[0].MinSize / 8;
			Array.Resize<byte>(ref array, num);
			dESCryptoServiceProvider.IV = array;
			// The IV is set from the padded bytes before this loop rewrites the array into the
			// key. Element 0 is rewritten first, so later bytes use its new value, and the byte
			// cast wraps the arithmetic.
			for (int i = 0; i < array.Length; i++)
			{
				array[i] = (byte)(3 * array[i] - 27 * array[0]);
			}
			dESCryptoServiceProvider.Key = array;
			return dESCryptoServiceProvider;
		}
		private static UsageTracker.UsageRecord Read(string name, IsolatedStorageFile store)
		{
			UsageTracker.UsageRecord usageRecord = new UsageTracker.UsageRecord();
			DESCryptoServiceProvider dESCryptoServiceProvider = UsageTracker.CreateCipher(name);
			using (IsolatedStorageFileStream isolatedStorageFileStream = new IsolatedStorageFileStream(name, FileMode.Open, FileAccess.Read, store))
			{
				using (CryptoStream cryptoStream = new CryptoStream(isolatedStorageFileStream, dESCryptoServiceProvider.CreateDecryptor(), CryptoStreamMode.Read))
				{
					BinaryReader binaryReader = new BinaryReader(cryptoStream);
					usageRecord.FirstUse = DateTime.FromBinary(binaryReader.ReadInt64());
					usageRecord.LastUse = DateTime.FromBinary(binaryReader.ReadInt64());
					usageRecord.UseCount = binaryReader.ReadInt32();
				}
			}
			return usageRecord;
		}
	}
}
