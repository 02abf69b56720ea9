/*
 * Reads and writes the XML form of two settings objects, a Cropper and a WoodBorderTop, each
 * through a serializer bound to one instance at construction. ReadXml walks every element in the
 * stream. It copies the known attributes of the root element into typed properties and takes the
 * text of one child element, skipping unknown attributes and elements. WriteXml emits only
 * properties that are set. It writes them as attributes on an element the caller has already
 * opened, then writes the child element. A value left out of the written XML therefore leaves the
 * matching property untouched when read back.
 */
namespace IronPdf.Extensions
{
    using System.Xml;

    internal sealed class CropperSerializer : XmlSettingsSerializerBase, IXmlSettingsSerializer {

        /// <summary>
        /// Typed handle on the same instance passed to the base constructor; every read assigns
        /// into it and every write reads from it.
        /// </summary>
        private readonly Cropper settings;

        public CropperSerializer(Cropper cropper) : base(cropper) {
            settings = cropper;
        }

        public void ReadXml(object source) {
            System.Xml.XmlReader reader = source as System.Xml.XmlReader;
            if (reader == null) {
                return;
            }
            // Consumes the reader to its end; calling Read after MoveToAttribute leaves the
            // attributes and moves on to the next node.
            while (reader.Read()) {
                if (reader.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                if (reader.Name == @"Cropper") {
                    for (int index = 0; index < reader.AttributeCount; index++) {
                        reader.MoveToAttribute(index);
                        // Namespace declarations are not settings, so they are skipped rather than
                        // matched by name.
                        if (IsXmlnsAttribute(reader)) {
                            continue;
                        }
                        string name = reader.Name;
                        if (name == @"XRightMargin") {
                            // XmlConvert throws FormatException on a value such as "1.5" or an
                            // empty string, which ends the whole read with the earlier properties
                            // already assigned.
                            settings.XRightMargin = System.Xml.XmlConvert.ToInt32(reader.Value);
                        }
                        else if (name == @"XLeftOffset") {
                            settings.XLeftOffset = System.Xml.XmlConvert.ToInt32(reader.Value);
                        }
                        else if (name == @"YTopOffset") {
                            settings.YTopOffset = System.Xml.XmlConvert.ToInt32(reader.Value);
                        }
                        else if (name == @"Orientation") {
                            // Parsed as an xsd:duration, so "PT30S" gives 30 seconds, while a
                            // plain "00:00:30" is rejected.
                            settings.Orientation = System.Xml.XmlConvert.ToTimeSpan(reader.Value);
                        }
                    }
                }
                else if (reader.Name == @"Viewport") {
                    settings.Viewport = ReadElementText(reader);
                }
            }
        }

        public void WriteXml(object target) {
            System.Xml.XmlWriter writer = target as System.Xml.XmlWriter;
            if (writer == null) {
                return;
            }
            // Every attribute must be written before the Viewport element, since an XmlWriter
            // rejects attributes once element content has begun.
            if (settings.XRightMargin.HasValue) {
                writer.WriteAttributeString("XRightMargin", System.Xml.XmlConvert.ToString(settings.XRightMargin.Value));
            }
            if (settings.XLeftOffset.HasValue) {
                writer.WriteAttributeString("XLeftOffset", System.Xml.XmlConvert.ToString(settings.XLeftOffset.Value));
            }
            if (settings.YTopOffset.HasValue) {
                writer.WriteAttributeString("YTopOffset", System.Xml.XmlConvert.ToString(settings.YTopOffset.Value));
            }
            if (settings.Orientation.HasValue) {
                writer.WriteAttributeString("Orientation", System.Xml.XmlConvert.ToString(settings.Orientation.Value));
            }
            // An empty Viewport is left out just like a null one.
            if (!StringHelper.IsNullOrEmpty(settings.Viewport)) {
                writer.WriteElementString("Viewport", settings.Viewport);
            }
        }
    }

    internal sealed class WoodBorderTopSerializer : XmlSettingsSerializerBase, IXmlSettingsSerializer {

        private readonly WoodBorderTop settings;

        public WoodBorderTopSerializer(WoodBorderTop border) : base(border) {
            settings = border;
        }

        public void ReadXml(object source) {
            System.Xml.XmlReader reader = source as System.Xml.XmlReader;
            if (reader == null) {
                return;
            }
            while (reader.Read()) {
                if (reader.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                if (reader.Name == @"WoodBorderTop") {
                    for (int index = 0; index < reader.AttributeCount; index++) {
                        reader.MoveToAttribute(index);
                        if (IsXmlnsAttribute(reader)) {
                            continue;
                        }
                        string name = reader.Name;
                        if (name == @"IsEnabled") {
                            // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", and
                            // throws on anything else.
                            settings.IsEnabled = System.Xml.XmlConvert.ToBoolean(reader.Value);
                        }
                        else if (name == @"Enabled") {
                            settings.IsEnabled = System.Xml.XmlConvert.ToBoolean(reader.Value);
                        }
                        else if (name == @"Name") {
                            settings.Name = reader.Value;
                        }
                    }
                }
                else if (reader.Name == @"Contents") {
                    settings.Contents = ReadElementText(reader);
                }
            }
        }

        public void WriteXml(object target) {
            System.Xml.XmlWriter writer = target as System.Xml.XmlWriter;
            if (writer == null) {
                return;
            }
            if (!StringHelper.IsNullOrEmpty(settings.Name)) {
                writer.WriteAttributeString("Name", settings.Name);
            }
            if (settings.IsEnabled.HasValue) {
                // Only the IsEnabled spelling is written, whichever one was read.
                writer.WriteAttributeString("IsEnabled", System.Xml.XmlConvert.ToString(settings.IsEnabled.Value));
            }
            if (!StringHelper.IsNullOrEmpty(settings.Contents)) {
                writer.WriteElementString("Contents", settings.Contents);
            }
        }
    }
}
