/*
 * Two descriptor classes hold state. HeaderDescriptor keeps four values fixed at construction plus
 * flags and integer settings changed through setters. DictionaryDescriptor keeps a size, a
 * HeaderDescriptor and a hashtable of entries keyed by each entry's own key.
 */
using IronPdf.Extensions;
using System.Collections;

namespace IronPdf.Extensions
{
    internal class HeaderDescriptor : ubeoab
    {
        /// <summary>
        /// The mode and variant constants use 0 to 2 for low, medium and high, but SetMode and
        /// SetVariant store any int without checking it.
        /// </summary>
        public const int ModeHigh = 2;
        public const int ModeMedium = 1;
        public const int ModeLow = 0;
        public const int VariantMedium = 1;
        public const int VariantLow = 0;
        public const int VariantHigh = 2;
        private readonly int _length;
        private bool _hasExtension;
        private bool _hasTrailer;
        private readonly int _type;
        private readonly int _subtype;
        private bool _isEnabled;
        private readonly int _tag;
        private int _level;
        private int _mode;
        private int _variant;

        /// <summary>
        /// Tag, type, subtype and length are readonly, so only the constructor sets them. The flags
        /// start false and the levels start at zero.
        /// </summary>
        public HeaderDescriptor(int tag, int type, int subtype, int length)
        {
            _tag = tag;
            _type = type;
            _subtype = subtype;
            _length = length;
        }

        protected internal void SetExtension(bool value)
        {
            _hasExtension = value;
        }

        protected internal void SetTrailer(bool value)
        {
            _hasTrailer = value;
        }

        public bool IsEnabled()
        {
            return _isEnabled;
        }

        public void SetEnabled(bool value)
        {
            _isEnabled = value;
        }

        public void SetMode(int value)
        {
            _mode = value;
        }

        public void SetVariant(int value)
        {
            _variant = value;
        }

        public void SetLevel(int value)
        {
            _level = value;
        }
    }

    internal class DictionaryDescriptor : ubeoab
    {
        private readonly Hashtable _entries;
        private readonly HeaderDescriptor _header;
        private readonly int _size;
        private int _offset;
        private int _profile;
        private string _text = string.Empty;

        public DictionaryDescriptor(int size, HeaderDescriptor header)
        {
            _size = size;
            // The header is kept by reference, so later setter calls on it show through this
            // descriptor.
            _header = header;
            _entries = new Hashtable();
        }

        public void AddEntry(ubeocm entry)
        {
            entry.sxdhrt(mjmaxs);
            // Assigning through the Hashtable indexer replaces an entry already under the same
            // key, so the last one added wins. A null key throws ArgumentNullException.
            _entries[key: entry.xddftu()] = entry;
        }

        public void SetText(string text)
        {
            _text = text;
        }

        public void SetProfile(int value)
        {
            _profile = value;
        }
    }
}
