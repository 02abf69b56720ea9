/*
 * Holds two DPI values, a mode, a hook, a data object and a lazily filled jydcgc-keyed cache of
 * jydbqc values. Both DPI values start at 96, and the setters keep them positive. xummcw copies
 * every field, passing cache values through tgrtcy and the hook and data through their own xummcw.
 * RunHook hands the whole instance to the hook.
 */
using IronPdf;
using System.Collections.Generic;

#pragma warning disable 8618

namespace IronPdf.Extensions
{
    internal sealed class jydcbz : jydbqb<jydcbz>
    {
        public const double DefaultDpiX = 96;
        public const double DefaultDpiY = 96;
        public const jydcca DefaultMode = jydcca.bejwbx;
        private readonly Dictionary<jydcgc, jydbqc> entries;
        private double dpiX;
        private double dpiY;
        private jydcca mode;
        private jydcfk hook;
        private jydcdd data;

        internal jydcbz()
        {
            entries = new Dictionary<jydcgc, jydbqc>();
            dpiX = 96d;
            dpiY = 96d;
            mode = jydcca.bejwbx;
        }

        private jydcbz(jydcbz source)
        {
            entries = new Dictionary<jydcgc, jydbqc>();
            dpiX = source.dpiX;
            dpiY = source.dpiY;
            mode = source.mode;
            using (var enumerator = source.entries.GetEnumerator())
            {
                KeyValuePair<jydcgc, jydbqc> current;
                while (enumerator.MoveNext())
                    entries.Add((current = enumerator.Current).Key, current.Value.tgrtcy());
            }

            // A null hook or null data stays null in the copy.
            hook = source.hook?.xummcw();
            data = source.data?.xummcw();
        }

        public double DpiX
        {
            get => dpiX;
            set
            {
                // Zero, negative and NaN values are ignored, so setting DpiX to -72 on a new
                // instance leaves it at 96.
                if (value > 0.0)
                    dpiX = value;
            }
        }

        public double DpiY
        {
            get => dpiY;
            set
            {
                if (value > 0.0)
                    dpiY = value;
            }
        }

        public jydcca Mode
        {
            get => mode;
            set => mode = value;
        }

        public jydcfk Hook
        {
            get => hook;
            set => hook = value;
        }

        public jydcdd Data
        {
            get => data;
            set => data = value;
        }

        public TValue GetOrCreate<TValue>(jydcgd<TValue> key) where TValue : class, jydbqc
        {
            jydbqc actual;
            // If an equal key already holds a value of another type, this cast throws
            // InvalidCastException.
            if (entries.TryGetValue(key, out actual))
                return (TValue)actual;
            // The value is created once with xwdntk, then reused on every later lookup.
            var instance = key.xwdntk();
            entries[key] = instance;
            return instance;
        }

        public jydcbz xummcw()
        {
            return new jydcbz(this);
        }

        internal void RunHook()
        {
            // Does nothing when no hook is set.
            hook?.xummcw(this);
        }
    }
}
