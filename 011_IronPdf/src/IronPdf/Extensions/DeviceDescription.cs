using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Describes a device by manufacturer and model codes, attribute and technology values, and
    /// culture-tagged text lists.
    /// </summary>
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
            this.manufacturer = manufacturer;
            this.model = model;
            this.attributes = attributes;
            this.technology = technology;
            // Both text arrays must be non-null; an empty array is allowed.
            if (manufacturerInfo == null)
            {
                throw new ArgumentNullException("decode");
            }
            // The arrays are kept by reference, so the caller must not change them after
            // construction.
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
            // The text arrays are compared element by element and in order, using LocalizedText
            // equality of culture and text.
            if (Manufacturer == other.Manufacturer && Model == other.Model && Attributes == other.Attributes && Technology == other.Technology && ManufacturerInfo.SequenceEqual(other.ManufacturerInfo) && ModelInfo.SequenceEqual(other.ModelInfo))
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Passes the arrays themselves to the hash helper, while Equals compares their
            // contents.
            return HashHelpers.Combine(Manufacturer, Model, Attributes, Technology, ManufacturerInfo, ModelInfo);
        }
    }
}
