/*
 * Keeps one counter per string key and tallies logged read, write and scope events against it
 * under one lock. A key must first be added through RegisterReader or RegisterException, and
 * events for unknown keys are dropped. LogAction unpacks its arguments and routes each event to a
 * Record method, which finds or creates the IowActivity for the type and assembly pair and
 * increments it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class IowManager : BaseIOWManager, ICounterRegistry
	{
		private readonly object _syncRoot = new object();

		private readonly Dictionary<string, IowCounter> _counters = new Dictionary<string, IowCounter>();

		public IEnumerable<IowCounter> Counters
		{
			get
			{
				lock (_syncRoot)
				{
					// Copies the values while locked, so callers enumerate a snapshot that later
					// registrations cannot change.
					return new ReadOnlyCollection<IowCounter>(new List<IowCounter>(_counters.Values));
				}
			}
		}

		public IowManager()
		{
			_counters = new Dictionary<string, IowCounter>();
		}

		public void RegisterReader(string key, IowReader fn)
		{
			if (fn == null) return;
			lock (_syncRoot)
			{
				// The first registration for a key wins, and a later reader or exception for the
				// same key is ignored.
				if (_counters.ContainsKey(key)) return;
				var counter = new IowCounter();
				counter.IowRead = fn;
				_counters.Add(key, counter);
			}
		}

		public void RegisterException(string key, Exception exception)
		{
			if (exception == null) return;
			lock (_syncRoot)
			{
				if (_counters.ContainsKey(key)) return;
				var counter = new IowCounter();
				counter.Exception = exception;
				_counters.Add(key, counter);
			}
		}

		public void LogAction(IowType iowType, params object[] args)
		{
			// Only indexes 0, 2 and 4 are read, and each must be a string or the cast throws
			// InvalidCastException.
			if (args.Length != 5) return; // discard erroneous input
			var typeName = (string)args[0];
			var assemblyName = (string)args[2];
			var key = (string)args[4];

			// Dispatch goes by the runtime type of iowType, and a type matching none of the three
			// checks records nothing.
			if (iowType is IowRead)
			{
				RecordRead(key, typeName, assemblyName);
				return;
			}

			if (iowType is IowWrite)
			{
				RecordWrite(key, typeName, assemblyName);
				return;
			}

			if (iowType is IowScope)
			{
				RecordScope(key, typeName, assemblyName);
			}
		}

		private void RecordRead(string key, string typeName, string assemblyName)
		{
			lock (_syncRoot)
			{
				var counter = IowGetCounter(key);
				if (counter == null)
				{
					return;
				}

				// A null typeName or assemblyName throws ArgumentNullException here, and the lock
				// statement still releases _syncRoot.
				var iow = new IowMarkId(typeName, assemblyName);
				// Reads, writes and scopes use separate maps (_iows, _iows2, _iows3), so the same
				// pair is counted independently for each kind.
				if (!counter._iows.TryGetValue(iow, out var iow2))
				{
					iow2 = new IowActivity(iow.Type, iow.Assembly);
					counter._iows.Add(iow, iow2);
				}

				iow2.Increment();
			}
		}

		private void RecordWrite(string key, string typeName, string assemblyName)
		{
			lock (_syncRoot)
			{
				var counter = IowGetCounter(key);
				if (counter == null)
				{
					return;
				}

				var iow = new IowMarkId(typeName, assemblyName);
				if (!counter._iows2.TryGetValue(iow, out var iow2))
				{
					iow2 = new IowActivity(iow.Type, iow.Assembly);
					counter._iows2.Add(iow, iow2);
				}

				iow2.Increment();
			}
		}

		private void RecordScope(string key, string typeName, string assemblyName)
		{
			lock (_syncRoot)
			{
				var counter = IowGetCounter(key);
				if (counter == null)
				{
					return;
				}

				var iow = new IowMarkId(typeName, assemblyName);

				if (!counter._iows3.TryGetValue(iow, out var iow2))
				{
					iow2 = new IowActivity(iow.Type, iow.Assembly);
					counter._iows3.Add(iow, iow2);
				}

				iow2.Increment();
			}
		}

		private IowCounter IowGetCounter(string key)
		{
			if (key == null) return null;
			if (!_counters.TryGetValue(key, out var counter)) return null;
			return counter;
		}

		public string EncodeTo64(string toEncode)
		{
			// Null and empty text both return an empty string rather than the hash of zero bytes.
			if (string.IsNullOrEmpty(toEncode))
			{
				return string.Empty;
			}
			MessageDigest digest = new MessageDigest(0);
			byte[] bytes = Encoding.UTF8.GetBytes(toEncode);
			// The byte count passed is the full UTF-8 byte count, so the whole text is
			// hashed.
			digest.Update(bytes, 0, bytes.Length);
			string result = Convert.ToBase64String(digest.Hash);
			return result;
		}
	}
}
