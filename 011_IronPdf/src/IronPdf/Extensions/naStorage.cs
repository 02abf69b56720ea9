/*
 * Holds one value of the struct T in storage opened under a string key, with a named mutex derived
 * from that key serialising writes. Init must succeed before Value is used, and it returns false
 * instead of throwing. Dispose releases the storage and the mutex.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace IronPdf.Extensions
{
	internal sealed class naStorage<T> : IDisposable where T : struct
	{
		public naStorage(string uniqueKey)
		{
			if (uniqueKey == null)
			{
				throw new ArgumentNullException("uniqueKey");
			}
			this.keyMutex = uniqueKey;
			// This size is fixed here and passed to Init as the size of the storage.
			this.objectSize = Marshal.SizeOf(typeof(T));
		}

		public void Dispose()
		{
			this.Release();
			GC.SuppressFinalize(this);
		}

		public bool Init()
		{
			ywneep objMappedObjectHandle;
			try
			{
				objMappedObjectHandle = ywneep.bocrkz(this.keyMutex, this.objectSize);
				this.comMutex = new Mutex(false, this.keyMutex + ywnenj.jkpsbk(ywnjqk.llstbl("", 61877), ywnjqh.llstbb(1675)));
				this.structStorage = new ywneeq(objMappedObjectHandle);
			}
			catch
			{
				return false;
			}
			return true;
		}

		public void Release()
		{
			ywneeq localStruct = this.structStorage;
			if (localStruct != null)
			{
				this.structStorage.Dispose();
			}
			if (this.comMutex != null)
			{
				this.comMutex.Close();
			}
		}

		public T Value
		{
			get
			{
				T result;
				// Reads take no lock; only the setter waits on the mutex.
				this.structStorage.blpsgp<T>(0, out result);
				return result;
			}
			set
			{
				this.comMutex.WaitOne();
				try
				{
					this.structStorage.blpsgq<T>(0, ref value);
				}
				finally
				{
					this.comMutex.ReleaseMutex();
				}
			}
		}

		private readonly int objectSize;

		private readonly string keyMutex;

		private Mutex comMutex;

		private ywneeq structStorage;
	}
}
