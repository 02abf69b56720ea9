/*
 * Holds a device description: numeric manufacturer and model codes, attribute and technology
 * values, and two arrays of localized text, none of which can be reassigned after construction.
 * Equals compares the scalar fields first and then walks both arrays element by element.
 * GetHashCode hashes the array contents through GetContentHash, so the hash follows the items
 * rather than the array references.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace IronPdf.Extensions
{
    [ExcludeFromCodeCoverage]
    internal struct DeviceDescription : IEquatable<DeviceDescription>
    {
        private readonly uint manufacturer;
        private readonly uint model;
        private readonly DeviceAttributes attributes;
        private readonly DeviceTechnology technology;
        private readonly LocalizedText[] manufacturerInfo;
        private readonly LocalizedText[] modelInfo;

        public DeviceDescription(uint manufacturer, uint model, DeviceAttributes attributes, DeviceTechnology technology, LocalizedText[] manufacturerInfo, LocalizedText[] modelInfo)
        {
            // The scalar fields are stored before the arrays are checked, and a null for either
            // array throws, so no instance is produced.
            this.manufacturer = manufacturer;
            this.model = model;
            this.attributes = attributes;
            this.technology = technology;
            if (manufacturerInfo == null)
            {
                throw new ArgumentNullException("decode");
            }
            // The caller's arrays are kept by reference, not copied, so later writes to them
            // change this value's equality and hash.
            this.manufacturerInfo = manufacturerInfo;
            if (modelInfo == null)
            {
                throw new ArgumentNullException("decodeParms");
            }
            this.modelInfo = modelInfo;
        }

        public uint Manufacturer
        {
            get
            {
                return manufacturer;
            }
        }

        public uint Model
        {
            get
            {
                return model;
            }
        }

        public DeviceAttributes Attributes
        {
            get
            {
                return attributes;
            }
        }

        public DeviceTechnology Technology
        {
            get
            {
                return technology;
            }
        }

        public LocalizedText[] ManufacturerInfo
        {
            get
            {
                return manufacturerInfo;
            }
        }

        public LocalizedText[] ModelInfo
        {
            get
            {
                return modelInfo;
            }
        }

        public bool Equals(DeviceDescription other)
        {
            // SequenceEqual walks both arrays in order using LocalizedText's own Equals. Arrays of
            // different lengths, or with the same items in another order, compare unequal.
            if (Manufacturer == other.Manufacturer && Model == other.Model && Attributes == other.Attributes && Technology == other.Technology && ManufacturerInfo.SequenceEqual(other.ManufacturerInfo) && ModelInfo.SequenceEqual(other.ModelInfo))
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Hashes the contents of the text arrays, in order, to match Equals.
            return HashHelpers.Combine(Manufacturer, Model, Attributes, Technology, GetContentHash(ManufacturerInfo), GetContentHash(ModelInfo));
        }

        /// <summary>
        /// Folds each item's hash into a running value that starts at 17 and is multiplied by 31 at
        /// each step, so item order affects the result. An empty array gives 17, and one item with
        /// hash h gives 17*31+h = 527+h.
        /// </summary>
        private static int GetContentHash(LocalizedText[] items)
        {
            int hash = 17;
            foreach (LocalizedText item in items)
            {
                // unchecked lets the multiply-add wrap on overflow rather than throw, even in a
                // build with overflow checking turned on.
                hash = unchecked(hash * 31 + EqualityComparer<LocalizedText>.Default.GetHashCode(item));
            }
            return hash;
        }
    }
}
