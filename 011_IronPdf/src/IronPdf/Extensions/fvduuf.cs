/*
 * Keeps a per-instance map from type to service object, plus a provider shared by all instances
 * that is created on first read unless one was set earlier. Registration replaces any existing
 * entry, and lookup returns null for unregistered types.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace IronPdf.Extensions
{
	internal sealed class fvduuf : fvduue
	{
		public static readonly fvduuf pyksor;
		private readonly Dictionary<Type, object> services;
		private static fvdutl provider;
		private static object providerLock;

		public fvdutl pngkkf
		{
			get
			{
				// Checking outside the lock skips locking once the provider exists. The second
				// check inside the lock stops two racing threads from each creating one.
				if (provider == null)
				{
					object lockObject = providerLock;
					bool lockTaken = false;
					try
					{
						Monitor.Enter(lockObject, ref lockTaken);
						if (provider == null)
						{
							provider = new fvduyl();
						}
					}
					finally
					{
						if (lockTaken)
						{
							Monitor.Exit(lockObject);
						}
					}
				}
				return provider;
			}
			set
			{
				Monitor.Enter(providerLock);
				try
				{
					provider = value;
				}
				finally
				{
					Monitor.Exit(providerLock);
				}
			}
		}

		private fvduuf()
		{
			services = new Dictionary<Type, object>();
		}

		public void mvvhil(Type serviceType, object service)
		{
			if (serviceType == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(84999), fvedlp.igfdbs(1528)));
			}
			if (service == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(84965), fvedlp.igfdbs(1529)));
			}
			// A second registration for the same type overwrites the first instead of throwing, as
			// Dictionary.Add alone would.
			if (!services.ContainsKey(serviceType))
			{
				services.Add(serviceType, service);
			}
			else if (services[serviceType] != service)
			{
				services[serviceType] = service;
			}
		}

		public object xthjiv(Type serviceType)
		{
			if (!services.ContainsKey(serviceType))
			{
				return null;
			}
			return services[serviceType];
		}
	}
}
