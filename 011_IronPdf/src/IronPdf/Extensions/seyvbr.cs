/*
 * Caches `seyvcc` objects by string key in a lazily created, process-wide instance. Each lookup
 * builds its key, takes the `seyvif.docxfi` lock, and returns the cached object or creates and
 * stores one. It releases the lock with `docxfk` in a finally block, so an exception still
 * unlocks. `pyxgqv` builds a `seyvfj` descriptor and goes through `pyxgqx`, so one object can end
 * up stored under both the descriptor key and the name/options key.
 */
namespace IronPdf.Extensions
{
    internal sealed class seyvbr
    {
        /// <summary>
        /// Volatile, so a thread reading outside the lock sees the instance only once it is fully
        /// assigned.
        /// </summary>
        private static volatile seyvbr instance;
        private readonly System.Collections.Generic.Dictionary<string, seyvcc> cache;

        private seyvbr()
        {
            cache = new System.Collections.Generic.Dictionary<string, seyvcc>();
        }

        private static seyvch Create(string key, string name, byte[] data)
        {
            return new seyvch(key, name, data);
        }

        private static seyvbr Instance
        {
            get
            {
                if (instance == null)
                {
                    try
                    {
                        seyvif.docxfi();
                        // This pattern is the standard lazy double-checked locking pattern (DCLP)
                        if (instance == null)
                        {
                            instance = new seyvbr();
                        }
                    }
                    finally
                    {
                        seyvif.docxfk();
                    }
                }

                return instance;
            }
        }

        public static seyvcc pyxgqv(string name, seyvdz options)
        {
            // A null or empty name is rejected before any key is built.
            if (string.IsNullOrEmpty(name))
            {
                throw new System.ArgumentNullException(seyvvz.vgnykm("", 57871));
            }

            // Key built from name and options, computed before the lock is taken.
            string text = seyvcc.yfhksw(name, options);
            try
            {
                seyvif.docxfi();
                seyvcc ramp;
                if (!Instance.cache.TryGetValue(text, out ramp))
                {
                    // `pyxgqx` caches the new object under its own descriptor key before control
                    // returns here.
                    ramp = seyvbr.pyxgqx(new seyvfj(name, seyvvw.vgnykf(85), options));
                    // Add throws on a duplicate, so this guards the case where `text` equals the
                    // descriptor key just stored by `pyxgqx`.
                    if (!Instance.cache.ContainsKey(text))
                    {
                        Instance.cache.Add(text, ramp);
                    }
                }

                return ramp;
            }
            finally
            {
                seyvif.docxfk();
            }
        }

        public static seyvcc pyxgqw(string name, byte[] data)
        {
            // Key depends on the name only, so a later call with the same name but other data
            // returns the first object and ignores its data.
            string key = seyvcc.yfhksv(name);
            try
            {
                seyvif.docxfi();
                seyvcc ramp;
                if (!Instance.cache.TryGetValue(key, out ramp))
                {
                    ramp = seyvbr.Create(key, name, data);
                    Instance.cache.Add(key, ramp);
                }

                return ramp;
            }
            finally
            {
                seyvif.docxfk();
            }
        }

        public static seyvcc pyxgqx(seyvfj descriptor)
        {
            // A null descriptor throws before the lock is taken.
            if (descriptor == null)
            {
                throw new System.ArgumentNullException(seyvvz.vgnykm("", 60844));
            }

            string key = seyvcc.yfhksu(descriptor);
            try
            {
                seyvif.docxfi();
                seyvcc ramp;
                if (!Instance.cache.TryGetValue(key, out ramp))
                {
                    ramp = new seyvch(key, descriptor);
                    Instance.cache.Add(key, ramp);
                }

                return ramp;
            }
            finally
            {
                seyvif.docxfk();
            }
        }
    }
}
