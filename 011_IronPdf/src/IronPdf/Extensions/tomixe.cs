/*
 * Converts a tomivq model to and from XML. xipwuj reads a nullable bool and a string from the
 * attributes of one element, and sets a second string from another element through the inherited
 * tkhlmh. xipwuk writes them back, with attributes first and the child element last. Input of the
 * wrong type makes either method return without doing anything.
 */
namespace IronPdf.Extensions { 
using System;
using System.Xml;
using System.Xml.Serialization;

internal sealed class tomixe : tomixb, tomixw {
    private readonly tomivq model;
    public tomixe(tomivq source) : base(source) { model = source; }
    public void xipwuj(object readerObject) {
        System.Xml.XmlReader reader = readerObject as System.Xml.XmlReader;
        if (reader == null) {
            return;
        }
        while (reader.Read()) {
            if (reader.NodeType != System.Xml.XmlNodeType.Element) {
                continue;
            }
            if (reader.Name == tomjhj.qbxjsf(tomokk.bfpxhq("", 61826), tomokh.bfpxhg(326))) {
                for (int index = 0; index < reader.AttributeCount; index++) {
                    reader.MoveToAttribute(index);
                    if (tkhlmg(reader)) {
                        continue;
                    }
                    string name = reader.Name;
                    if (name == null) {
                        continue;
                    }
                    // Two different attribute names both set tnwoeu, so when both are present the
                    // one later in attribute order wins, while writing emits only one attribute.
                    if (name == tomjhj.qbxjsf(tomokk.bfpxhq("", 63393), tomokh.bfpxhg(1146))) {
                        // XmlConvert.ToBoolean accepts "true", "false", "1" or "0", and text such
                        // as "yes" throws a FormatException.
                        model.tnwoeu = new System.Nullable<bool>(System.Xml.XmlConvert.ToBoolean(reader.Value));
                    } else if (name == tomjhj.qbxjsf(tomokk.bfpxhq("", 63701), tomokh.bfpxhg(266))) {
                        model.tnwoeu = new System.Nullable<bool>(System.Xml.XmlConvert.ToBoolean(reader.Value));
                    } else if (name == tomjhj.qbxjsf(tomokk.bfpxhq("", 61871), tomokh.bfpxhg(1147))) {
                        // The value is stored as raw text with no conversion, so any attribute
                        // text is accepted.
                        model.tnwoes = reader.Value;
                    }
                }
            } else if (reader.Name == tomjhj.qbxjsf(tomokk.bfpxhq("", 58867), tomokh.bfpxhg(1148))) {
                model.tnwoet = tkhlmh(reader);
            }
        }
    }
    public void xipwuk(object writerObject) {
        System.Xml.XmlWriter writer = writerObject as System.Xml.XmlWriter;
        if (writer == null) {
            return;
        }
        // The string attribute is written only when cjsfon returns false for it.
        if (!tomiwp.cjsfon(model.tnwoes)) {
            writer.WriteAttributeString(tomjhj.qbxjsf(tomokk.bfpxhq("", 58135), tomokh.bfpxhg(1149)), model.tnwoes);
        }
        if (model.tnwoeu.HasValue) {
            writer.WriteAttributeString(tomjhj.qbxjsf(tomokk.bfpxhq("", 62895), tomokh.bfpxhg(1150)), System.Xml.XmlConvert.ToString(model.tnwoeu.Value));
        }
        // The child element follows every attribute, because attributes cannot be added once
        // content has started.
        if (!tomiwp.cjsfon(model.tnwoet)) {
            writer.WriteElementString(tomjhj.qbxjsf(tomokk.bfpxhq("", 59544), tomokh.bfpxhg(1151)), model.tnwoet);
        }
    }
}}
