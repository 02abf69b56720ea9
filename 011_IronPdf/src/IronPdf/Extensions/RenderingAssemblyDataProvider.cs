/*
 * Caches RenderingAssemblyData objects in a single lazily created instance, keyed by the name-data
 * string that each GetInfo overload computes from its input. Every overload looks the key up under
 * SharedLock and creates and stores a new entry only on a miss, so each key maps to one object for
 * the life of the process. The name-and-strategy overload builds a CultureAssemblyName and goes
 * through the CultureAssemblyName overload.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class RenderingAssemblyDataProvider
    {
        /// <summary>
        /// Volatile so that a thread reading it outside the lock in Instance sees a fully
        /// constructed object once another thread has published it.
        /// </summary>
        private static volatile RenderingAssemblyDataProvider current;
        /// <summary>
        /// Entries keyed by name data with the default, case-sensitive string comparer; every
        /// access shown happens under SharedLock.
        /// </summary>
        private readonly Dictionary<string, RenderingAssemblyData> instances;

        private RenderingAssemblyDataProvider()
        {
            instances = new Dictionary<string, RenderingAssemblyData>();
        }

        private static ResolvedRenderingAssemblyData CreateData(string nameData, string name, byte[] byteArray)
        {
            return new ResolvedRenderingAssemblyData(nameData, name, byteArray);
        }

        /// <summary>
        /// Double-checked creation: the unlocked null test skips the lock once the instance exists,
        /// and the second test inside the lock stops two racing threads from each creating one.
        /// </summary>
        private static RenderingAssemblyDataProvider Instance
        {
            get
            {
                if (current == null)
                {
                    try
                    {
                        SharedLock.Enter();
                        if (current == null)
                        {
                            current = new RenderingAssemblyDataProvider();
                        }
                    }
                    finally
                    {
                        SharedLock.Exit();
                    }
                }

                return current;
            }
        }

        public static RenderingAssemblyData GetInfo(string name,
            AnycpuOptions strategy)
        {
            // An empty name is rejected too, although the exception type is ArgumentNullException.
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }

            var nameData = RenderingAssemblyData.GetNameData(name, strategy);
            try
            {
                SharedLock.Enter();
                RenderingAssemblyData instance;
                if (!Instance.instances.TryGetValue(nameData, out instance))
                {
                    // On a miss, the entry is built through the CultureAssemblyName overload,
                    // which stores it under its own computed name data. The ContainsKey check
                    // avoids a duplicate-key exception when that key equals nameData; otherwise
                    // the same object is also stored under nameData.
                    instance = GetInfo(new CultureAssemblyName(name, null, strategy));
                    if (!Instance.instances.ContainsKey(nameData))
                        Instance.instances.Add(nameData, instance);
                }
                return instance;
            }
            finally
            {
                SharedLock.Exit();
            }
        }

        /// <summary>
        /// Registers data from a byte array. If the name data is already cached, the existing entry
        /// is returned and byteArray is not used.
        /// </summary>
        public static RenderingAssemblyData GetInfo(string name,
            byte[] byteArray)
        {
            var nameData = RenderingAssemblyData.GetNameData(name);
            try
            {
                SharedLock.Enter();
                RenderingAssemblyData instance;
                if (!Instance.instances.TryGetValue(nameData, out instance))
                {
                    instance = CreateData(nameData, name, byteArray);
                    Instance.instances.Add(nameData, instance);
                }
                return instance;
            }
            finally
            {
                SharedLock.Exit();
            }
        }

        public static RenderingAssemblyData GetInfo(CultureAssemblyName name)
        {
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }

            var nameData = RenderingAssemblyData.GetNameData(name);
            try
            {
                SharedLock.Enter();
                RenderingAssemblyData instance;
                if (!Instance.instances.TryGetValue(nameData, out instance))
                {
                    instance = new ResolvedRenderingAssemblyData(nameData, name);
                    Instance.instances.Add(nameData, instance);
                }
                return instance;
            }
            finally
            {
                SharedLock.Exit();
            }
        }
    }
}
