/*
 * Holds settings for a page: size, copy count, a handler, options and a keyed set of extension
 * values. It can duplicate itself through woejgd or pass itself to its handler through Apply.
 */
using System.Collections.Generic;
using System.Diagnostics.Contracts;

namespace IronPdf.Extensions
{
    internal sealed class PageSettings : lvmvbo<PageSettings>
    {
        public const double HorizontalDpi = 96d;
        public const double VerticalDpi = 96d;
        public const byte DefaultCopies = 1;
        private readonly Dictionary<lvmvqe, lvmvbp> extensions;
        /// <summary>
        /// The defaults work out to 816 by 1056 (8.5*96 and 11*96).
        /// </summary>
        private double width = 8.5*96;
        private double height = 11*96;
        private byte copies = DefaultCopies;
        private lvmvpm handler;
        private lvmvng options;

        internal PageSettings()
        {
            extensions = new Dictionary<lvmvqe, lvmvbp>();
        }

        /// <summary>
        /// Copies through the property setters. This reproduces the source, because the source's
        /// width and height can only hold values those setters accept.
        /// </summary>
        private PageSettings(PageSettings other)
        {
            extensions = new Dictionary<lvmvqe, lvmvbp>();
            Width = other.Width;
            Copies = other.Copies;
            Height = other.Height;
            foreach (var valuePair in other.extensions)
                extensions.Add(valuePair.Key, valuePair.Value.uilkfu());
            // The null-conditional calls keep a null Handler or Options null in the copy; a
            // non-null one is replaced by its woejgd() result.
            Handler = other.Handler?.woejgd();
            Options = other.Options?.woejgd();
        }

        public double Width
        {
            [Pure] get => width;
            set
            {
                // Only values above 816 are taken. Setting 800, for example, is ignored and leaves
                // the previous width in place.
                if (value > 8.5*96)
                    width = value;
            }
        }

        public double Height
        {
            [Pure] get => height;
            set
            {
                if (value > 8.5*96)
                    height = value;
            }
        }

        public byte Copies
        {
            [Pure] get => copies;
            set => copies = value;
        }

        public lvmvpm Handler
        {
            [Pure] get => handler;
            set => handler = value;
        }

        public lvmvng Options
        {
            [Pure] get => options;
            set => options = value;
        }

        [Pure]
        public TData GetOrCreate<TData>(lvmvqf<TData> key)
            where TData : class, lvmvbp
        {
            if (extensions.TryGetValue(key, out var existing))
                return (TData) existing;

            var created = key.vyclay();
            extensions[key] = created;
            return created;
        }

        public PageSettings woejgd() => new PageSettings(this);
        
        internal void Apply()
        {
            // Does nothing when no handler is set.
            Handler?.kyhvup(this);
        }
    }
}
