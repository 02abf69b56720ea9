/*
 * Keeps a small per-user record (first activation time, last launch time and a launch count) in an
 * isolated storage file, encrypted with DES under a key derived from the file's own name. The
 * constructor builds that name from the app id, then initIStorage takes a named mutex on it and,
 * while holding it, reads any existing record and writes back an updated one. A record that cannot
 * be decrypted or parsed sets Expired and is left on disk unchanged. Otherwise updateStruct bumps
 * the count and advances the last launch time before PutData rewrites the file.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace IronPdf.Extensions
{
	internal sealed class Isolated_Storage_Data
	{
		public bool Expired
		{
			get
			{
				return this.expireRenew;
			}
		}

		public DateTime ActivationDate
		{
			get
			{
				return this.sData.ActivationDate;
			}
		}

		public DateTime LastLaunchedDate
		{
			get
			{
				return this.sData.LastLaunchedDate;
			}
		}

		public int LaunchCount
		{
			get
			{
				return this.sData.LaunchCount;
			}
		}

		public Isolated_Storage_Data(string strAppId)
		{
			if (strAppId == null)
			{
				throw new ArgumentNullException("ApplicationIdentity");
			}
			// A fresh record has both dates set to the current UTC time and a count of zero, and
			// this is what gets written when no file exists yet.
			this.sData = new Isolated_Storage_Data.Data_Structure();
			// This one name is used as the mutex name, the file name and the source of the DES key
			// and IV, so changing its format stops earlier files from being read.
			this.strObjectName = string.Format(ywnenj.jkpsbk(ywnjqk.llstbl("", 57684), ywnjqh.llstbb(1673)), ywnebz.ulbmun(strAppId));
			this.initIStorage();
		}

		public void initIStorage()
		{
			using (Mutex mutex = new Mutex(false, this.strObjectName))
			{
				mutex.WaitOne();
				try
				{
					this.releaseIStorage();
				}
				finally
				{
					mutex.ReleaseMutex();
				}
			}
		}

		private void releaseIStorage()
		{
			IsolatedStorageFile isf = this.getUserStore();
			try
			{
				if (isf.FileExists(this.strObjectName))
				{
					this.ReadData(isf);
					// An unreadable record returns without writing, so the damaged file stays and
					// this instance reports Expired.
					if (this.Expired)
					{
						return;
					}
				}
				// Reached only for a missing file or a record that read cleanly.
				this.WriteData(isf);
			}
			finally
			{
				if (isf != null)
				{
					isf.Dispose();
				}
			}
		}

		private IsolatedStorageFile getUserStore()
		{
			IsolatedStorageFile result;
			try
			{
				result = IsolatedStorageFile.GetUserStoreForAssembly();
			}
			catch (Exception)
			{
				// Exceptions from this fallback are not caught and reach the constructor.
				result = IsolatedStorageFile.GetMachineStoreForAssembly();
			}
			return result;
		}

		private void ReadData(IsolatedStorageFile isf)
		{
			try
			{
				this.sData = Isolated_Storage_Data.GetData(this.strObjectName, isf);
			}
			catch (IOException)
			{
				// IO errors, including EndOfStreamException from a truncated file, propagate,
				// while any other failure, such as a decryption error, marks the record expired.
				throw;
			}
			catch (Exception)
			{
				this.expireRenew = true;
			}
		}

		private void WriteData(IsolatedStorageFile isf)
		{
			this.updateStruct();
			this.PutData(this.strObjectName, isf);
		}

		private void updateStruct()
		{
			// The count goes up even when a date check below fails, so the written record still
			// counts this launch.
			this.sData.LaunchCount += 1;
			// Example: activation 10:00 and last launch 09:00 sets the flag and leaves
			// LastLaunchedDate where it was.
			if (this.sData.ActivationDate.Ticks > this.sData.LastLaunchedDate.Ticks)
			{
				this.clockTampered = true;
				return;
			}
			DateTime utcNow = DateTime.UtcNow;
			if (this.sData.ActivationDate > utcNow || this.sData.LastLaunchedDate > utcNow)
			{
				this.clockTampered = true;
				return;
			}
			this.sData.LastLaunchedDate = utcNow;
		}

		private void PutData(string objectName, IsolatedStorageFile isf)
		{
			DESCryptoServiceProvider theCryptDES = Isolated_Storage_Data.GetCryptoObject(objectName);
			using (IsolatedStorageFileStream objFileStream = new IsolatedStorageFileStream(objectName, FileMode.Create, FileAccess.ReadWrite, isf))
			{
				using (CryptoStream cs = new CryptoStream(objFileStream, theCryptDES.CreateEncryptor(), CryptoStreamMode.Write))
				{
					BinaryWriter objBinaryWriter = new BinaryWriter(cs);
					// Two Int64 values and then one Int32; GetData must read them in this same
					// order.
					objBinaryWriter.Write(this.sData.ActivationDate.ToBinary());
					objBinaryWriter.Write(this.sData.LastLaunchedDate.ToBinary());
					objBinaryWriter.Write(this.sData.LaunchCount);
				}
			}
		}

		private static DESCryptoServiceProvider GetCryptoObject(string objectName)
		{
			byte[] objKey = null;
			int nKeySize = 0;
			DESCryptoServiceProvider objDESCrypto = new DESCryptoServiceProvider();
			objKey = Encoding.ASCII.GetBytes(objectName);
			// DES has a minimum key size of 64 bits, so the name's ASCII bytes are cut or
			// zero-padded to 8.
			nKeySize = objDESCrypto.LegalKeySizes[0].MinSize / 8;
			Array.Resize<byte>(ref objKey, nKeySize);
			objDESCrypto.IV = objKey;
			for (int i = 0; i < objKey.Length; i++)
			{
				// Byte 0 is rewritten first, so every later byte is combined with its new value,
				// and the cast wraps the result modulo 256.
				objKey[i] = (byte)(ywnjqh.llstbb(6) * objKey[i] - ywnjqh.llstbb(29) * objKey[0]);
			}
			objDESCrypto.Key = objKey;
			return objDESCrypto;
		}

		private static Isolated_Storage_Data.Data_Structure GetData(string objectName, IsolatedStorageFile isf)
		{
			Isolated_Storage_Data.Data_Structure result = new Isolated_Storage_Data.Data_Structure();
			DESCryptoServiceProvider theCryptDES = Isolated_Storage_Data.GetCryptoObject(objectName);
			using (IsolatedStorageFileStream objFileStream = new IsolatedStorageFileStream(objectName, FileMode.Open, FileAccess.Read, isf))
			{
				using (CryptoStream objCryptoStream = new CryptoStream(objFileStream, theCryptDES.CreateDecryptor(), CryptoStreamMode.Read))
				{
					BinaryReader objBinaryReader = new BinaryReader(objCryptoStream);
					result.ActivationDate = DateTime.FromBinary(objBinaryReader.ReadInt64());
					result.LastLaunchedDate = DateTime.FromBinary(objBinaryReader.ReadInt64());
					result.LaunchCount = objBinaryReader.ReadInt32();
				}
			}
			return result;
		}

		private Isolated_Storage_Data.Data_Structure sData = null;

		private string strObjectName = null;

		private bool expireRenew = false;

		/// <summary>
		/// Set by updateStruct when the stored dates are out of order or ahead of the current
		/// clock.
		/// </summary>
		private bool clockTampered = false;

		private sealed class Data_Structure
		{
			public Data_Structure()
			{
				this.ActivationDate = (this.LastLaunchedDate = DateTime.UtcNow);
			}

			public DateTime ActivationDate;

			public DateTime LastLaunchedDate;

			public int LaunchCount;
		}
	}
}
