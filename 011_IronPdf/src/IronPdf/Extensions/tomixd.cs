/*
 * Converts a tomivp model to and from XML. xipwuj reads three nullable ints and a nullable
 * TimeSpan from the attributes of one element, and sets a string field from another element
 * through the inherited tkhlmh. xipwuk writes these values back as attributes followed by one
 * child element. Both methods work on the single model given to the constructor and base, and both
 * return without doing anything when passed an object of the wrong type.
 */
namespace IronPdf.Extensions { 
using System;
using System.Xml;
using System.Xml.Serialization;

internal sealed class tomixd : tomixb, tomixw {
    /// <summary>
    /// The same instance goes to the base constructor, and reading changes it in place rather than
    /// building a new model.
    /// </summary>
    private readonly tomivp model;
    public tomixd(tomivp source) : base(source) { model = source; }
    public void xipwuj(object readerObject) {
        System.Xml.XmlReader reader = readerObject as System.Xml.XmlReader;
        if (reader == null) {
            return;
        }
        // The loop reads the reader to its end. It skips non-element nodes and elements matching
        // neither name, and a repeated element overwrites values set earlier.
        while (reader.Read()) {
            if (reader.NodeType != System.Xml.XmlNodeType.Element) {
                continue;
            }
            if (reader.Name == tomjhj.qbxjsf(tomokk.bfpxhq("", 61298), tomokh.bfpxhg(486))) {
                for (int index = 0; index < reader.AttributeCount; index++) {
                    reader.MoveToAttribute(index);
                    // Attributes for which the inherited tkhlmg returns true are skipped before
                    // any name is compared.
                    if (tkhlmg(reader)) {
                        continue;
                    }
                    string name = reader.Name;
                    if (name == null) {
                        continue;
                    }
                    if (name == tomjhj.qbxjsf(tomokk.bfpxhq("", 60489), tomokh.bfpxhg(1138))) {
                        // XmlConvert.ToInt32 throws on non-numeric or out-of-range text: "12"
                        // gives 12, but "3000000000" overflows and stops the read with the earlier
                        // fields already set.
                        model.jbnart = new System.Nullable<int>(System.Xml.XmlConvert.ToInt32(reader.Value));
                    } else if (name == tomjhj.qbxjsf(tomokk.bfpxhq("", 63288), tomokh.bfpxhg(1139))) {
                        model.jbnaru = new System.Nullable<int>(System.Xml.XmlConvert.ToInt32(reader.Value));
                    } else if (name == tomjhj.qbxjsf(tomokk.bfpxhq("", 62702), tomokh.bfpxhg(1140))) {
                        model.jbnarv = new System.Nullable<int>(System.Xml.XmlConvert.ToInt32(reader.Value));
                    } else if (name == tomjhj.qbxjsf(tomokk.bfpxhq("", 57725), tomokh.bfpxhg(1141))) {
                        // The text must be an xsd:duration, so "PT1H30M" gives 1 hour 30 minutes,
                        // while "01:30:00" is rejected with a FormatException.
                        model.jbnarx = new System.Nullable<System.TimeSpan>(System.Xml.XmlConvert.ToTimeSpan(reader.Value));
                    }
                }
            } else if (reader.Name == tomjhj.qbxjsf(tomokk.bfpxhq("", 57610), tomokh.bfpxhg(343))) {
                model.jbnary = tkhlmh(reader);
            }
        }
    }
    /// <summary>
    /// The caller must already have an open start element, because the attributes written here
    /// attach to it.
    /// </summary>
    public void xipwuk(object writerObject) {
        System.Xml.XmlWriter writer = writerObject as System.Xml.XmlWriter;
        if (writer == null) {
            return;
        }
        // Each attribute is written only when its field has a value, so unset fields are left out
        // instead of appearing as empty text.
        if (model.jbnart.HasValue) {
            writer.WriteAttributeString(tomjhj.qbxjsf(tomokk.bfpxhq("", 59127), tomokh.bfpxhg(1142)), System.Xml.XmlConvert.ToString(model.jbnart.Value));
        }
        if (model.jbnaru.HasValue) {
            writer.WriteAttributeString(tomjhj.qbxjsf(tomokk.bfpxhq("", 58571), tomokh.bfpxhg(1143)), System.Xml.XmlConvert.ToString(model.jbnaru.Value));
        }
        if (model.jbnarv.HasValue) {
            writer.WriteAttributeString(tomjhj.qbxjsf(tomokk.bfpxhq("", 59715), tomokh.bfpxhg(943)), System.Xml.XmlConvert.ToString(model.jbnarv.Value));
        }
        if (model.jbnarx.HasValue) {
            writer.WriteAttributeString(tomjhj.qbxjsf(tomokk.bfpxhq("", 63451), tomokh.bfpxhg(1144)), System.Xml.XmlConvert.ToString(model.jbnarx.Value));
        }
        // The child element is written last because attributes must come before element content,
        // and only when cjsfon returns false for the string.
        if (!tomiwp.cjsfon(model.jbnary)) {
            writer.WriteElementString(tomjhj.qbxjsf(tomokk.bfpxhq("", 61562), tomokh.bfpxhg(1145)), model.jbnary);
        }
    }
}}
