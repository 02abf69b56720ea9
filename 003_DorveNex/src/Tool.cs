/*
 * Holds one tool entry of the tools XML: its points and cue times serialize as wrapped point and
 * time lists, and num, template and videotype as attributes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DorveNex
{
  [Serializable]
  public class Tool
  {
    [XmlArray(Form = XmlSchemaForm.Unqualified)]
    [XmlArrayItem("point", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
    public List<Point> points = new List<Point>();

    [XmlArray(Form = XmlSchemaForm.Unqualified)]
    [XmlArrayItem("time", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
    public List<string> cc_times = new List<string>();

    [XmlAttribute]
    public uint num = 1u;

    [XmlAttribute]
    public string template = "ToolsTemplateC01v2.swf";

    [XmlAttribute]
    public string videotype = "jpgs";

    public Tool(string videotype, string template, uint num)
    {
      this.videotype = videotype;
      this.template = template;
      this.num = num;
    }

    /// <summary>
    /// XmlSerializer needs this parameterless constructor to rebuild tools when a document is read.
    /// </summary>
    public Tool(){}
  }
}
